/*
 * Checks the add-in's sign-in against the stub API. A successful sign-in stores the bearer, the
 * user and resource ids, and the loaded texts. A failed one shows the NoPlannerConnection dialog
 * with the reason's localisation key. ReasonShownBySignIn arms a handler for that dialog before it
 * runs the planner-action check, because the dialog opens during that check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Planner.OutlookAddin;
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
        public void A2_SignIn_ThroughActionHelper_KeepsBearerPreferencesAndTexts()
        {
            AddinSession.SignIn("anna@company.example");

            Assert.False(string.IsNullOrEmpty(PreferenceStore.BearerToken.Value));
            Assert.Equal(new Guid("c0000000-0000-4000-8000-000000000001"), PreferenceStore.UserId);
            Assert.Equal(new Guid("b0000000-0000-4000-8000-000000000001"), PreferenceStore.ResourceId);
            // The texts are loaded during sign-in, so a key already maps to its text here.
            Assert.Equal("user", PreferenceStore.LocalizationKeyValue["General.UserName"]);
        }

        [Fact]
        public void A2_FailedSignIn_NoPlannerConnectionNamesTheReason()
        {
            // The API does not answer (no texts are loaded yet, so the dialog shows the reason's key)
            AddinSession.Start("anna@company.example");
            // Pointing the selected environment at a port where nothing listens makes the
            // connection check fail.
            PreferenceStore.SelectedEnvionmentOption = new EnvironmentOption { Name = "Unused", Uri = new Uri("http://127.0.0.1:5198/") };
            Assert.Equal("NoPlannerConnection.NoConnectionToPlanner", ReasonShownBySignIn());

            // The suffix has an ADFS, but the ADFS knows no such user
            AddinSession.Start("nobody@customer-site.example");
            Assert.Equal("NoPlannerConnection.CouldNotFetchAdfsToken", ReasonShownBySignIn());
            // A failed ADFS step leaves no bearer behind.
            Assert.Null(PreferenceStore.BearerToken);
        }

        private static string ReasonShownBySignIn()
        {
            string reason = null;
            // The handler reads the reason label and then clicks OK, which closes the dialog so
            // that the action check can complete.
            FormDriver.WhenShown<NoPlannerConnection>(form =>
            {
                reason = form.Controls.Find("ReasonLabel", true).Single().Text;
                form.Controls.Find("OkButton", true).OfType<Button>().Single().PerformClick();
            });

            // The check must report false whenever the dialog was shown.
            Assert.False(FormDriver.WaitFor(UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction()));
            return reason;
        }
    }
}
