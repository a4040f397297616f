using Planner.OutlookAddin;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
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
    }
}
