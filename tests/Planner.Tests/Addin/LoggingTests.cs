/*
 * Checks that the add-in logger always writes entries to a local file but sends them to the
 * Planner API's system log only once a user is signed in. Each message carries a fresh GUID, so
 * the asserts find this run's entries among older ones in the shared file and log.
 */
using System;
using System.IO;
using System.Net.Http;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Logging;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class LoggingTests
    {
        private readonly PlannerApiFixture _api;

        public LoggingTests(PlannerApiFixture api)
        {
            _api = api;
        }

        [Fact]
        public void A12_Log_FileAlways_SystemLogOnceSignedIn()
        {
            var beforeSignIn = "A12 before sign-in " + Guid.NewGuid();
            var signedIn = "A12 signed in " + Guid.NewGuid();

            AddinSession.Start("anna@company.example");
            // Written after Start but before SignIn, so the test expects it in the file and not in
            // the system log.
            UnityContainer.Resolve<IAddInLogger>().WriteInformation(beforeSignIn);
            AddinSession.SignIn("anna@company.example");
            UnityContainer.Resolve<IAddInLogger>().WriteError(signedIn, new InvalidOperationException("A12 failure"));

            // Under Mono the application data folder is ~/.config (or $XDG_CONFIG_HOME)
            var logFile = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PlannerOutlookAddin.log"));
            Assert.Contains("INFO: " + beforeSignIn, logFile);
            Assert.Contains("ERROR: " + signedIn, logFile);
            Assert.Contains("A12 failure", logFile);

            // Reads the whole system log back through the API with the fixture's client.
            var systemLog = PlannerApiFixture.Send(_api.Client, HttpMethod.Get, "SystemLog").Content.ReadAsStringAsync().Result;
            Assert.DoesNotContain(beforeSignIn, systemLog);
            Assert.Contains(signedIn, systemLog);
            Assert.Contains("A12 failure", systemLog);
        }
    }
}
