using System;
using System.Linq;
using System.Windows.Forms;
using Planner.OutlookAddin;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Views;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class SignInTests
    {
        [Fact]
        public void A2_SignInChain_AdfsTokenBearerAndUserPreferences()
        {
            AddinSession.Start("anna@company.example");

            var adfsToken = FormDriver.WaitFor(UnityContainer.Resolve<IAdfsHelper>().GetAdfsToken());
            PreferenceStore.BearerToken = FormDriver.WaitFor(UnityContainer.Resolve<IAuthService>().GetBearerTokenAsync(adfsToken, PreferenceStore.CurrentRootDepartmentId));
            var preferences = FormDriver.WaitFor(UnityContainer.Resolve<IUserPreferenceService>().GetUserPreferences());

            Assert.Contains("anna@company.example", adfsToken.TokenXml.OuterXml);
            Assert.False(string.IsNullOrEmpty(PreferenceStore.BearerToken.Value));
            Assert.NotEqual(System.Guid.Empty, preferences.UserId);
        }

        [Fact]
        public void A2_FailedSignIn_NoPlannerConnectionNamesTheReason()
        {
            // The API does not answer (no texts are loaded yet, so the dialog shows the reason's key)
            AddinSession.Start("anna@company.example");
            PreferenceStore.SelectedEnvionmentOption = new EnvironmentOption { Name = "Unused", Uri = new Uri("http://127.0.0.1:5198/") };
            Assert.Equal("NoPlannerConnection.NoConnectionToPlanner", ReasonShownBySignIn());

            // The suffix has an ADFS, but the ADFS knows no such user
            AddinSession.Start("nobody@customer-site.example");
            Assert.Equal("NoPlannerConnection.CouldNotFetchAdfsToken", ReasonShownBySignIn());
            Assert.Null(PreferenceStore.BearerToken);
        }

        private static string ReasonShownBySignIn()
        {
            string reason = null;
            FormDriver.WhenShown<NoPlannerConnection>(form =>
            {
                reason = form.Controls.Find("ReasonLabel", true).Single().Text;
                form.Controls.Find("OkButton", true).OfType<Button>().Single().PerformClick();
            });

            Assert.False(FormDriver.WaitFor(UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction()));
            return reason;
        }
    }
}
