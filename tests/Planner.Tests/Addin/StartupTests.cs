/*
 * Starts the add-in and checks that its container resolves each helper and API-service interface
 * to its concrete type and that the environment named Development is selected by default;
 * OnShutdown is called at the end so the add-in started here does not stay running into later
 * tests.
 */
using Planner.OutlookAddin;
using Planner.OutlookAddin.ApiServices;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Logging;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class StartupTests
    {
        [Fact]
        public void A1_Startup_FillsContainerAndPicksTheDefaultEnvironment()
        {
            var addIn = AddinSession.Start("anna@company.example");

            Assert.IsType<ActionHelper>(UnityContainer.Resolve<IActionHelper>());
            Assert.IsType<OutlookHelper>(UnityContainer.Resolve<IOutlookHelper>());
            Assert.IsType<AdfsHelper>(UnityContainer.Resolve<IAdfsHelper>());
            Assert.IsType<TaskHelper>(UnityContainer.Resolve<ITaskHelper>());
            Assert.IsType<AddInLogger>(UnityContainer.Resolve<IAddInLogger>());
            Assert.IsType<CheckConnectionService>(UnityContainer.Resolve<ICheckConnectionService>());
            Assert.IsType<AuthService>(UnityContainer.Resolve<IAuthService>());
            Assert.Equal("Development", PreferenceStore.SelectedEnvionmentOption.Name);
            addIn.OnShutdown();
        }
    }
}
