/*
 * Checks that the add-in's forms show their texts in the signed-in user's language. It covers a
 * Danish user's solution picker, an English user's no-connection form, and a localization key with
 * no entry, which falls back to the key itself. The picker is answered inside the shown-form
 * callback, and the captured texts are asserted only after the sign-in has finished.
 */
using System.Linq;
using System.Windows.Forms;
using Planner.OutlookAddin;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.ExtenderProviders;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Views;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class LocalizationTests
    {
        [Fact]
        public void A13_FormTexts_InUsersLanguage_UnknownKeyShowsKey()
        {
            // Danish user: the solution picker, the first form after sign-in, speaks Danish
            AddinSession.Start("bo@company-hq.example");
            string header = null, label = null;
            // The callback only records the texts and clicks Save so the sign-in can go on;
            // asserting inside it would fail on the form's thread instead of in the test.
            FormDriver.WhenShown<SolutionPickerForm>(form =>
            {
                header = form.Text;
                label = form.Controls.Find("SolutionLabel", true).Single().Text;
                form.Controls.Find("SaveButton", true).OfType<Button>().Single().PerformClick();
            });
            // Waits until a Planner action is possible, which shows that the sign-in started by
            // Start has completed.
            Assert.True(FormDriver.WaitFor(UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction()));
            Assert.Equal("Vælg løsning", header);
            Assert.Equal("Løsning", label);

            // English user; a key the map lacks shows as the key
            AddinSession.SignIn("anna@company.example");
            // NoResourceSetForUser chooses the reason text that the test expects in ReasonLabel.
            using (var form = new NoPlannerConnection(PlannerActionStatusEnum.NoResourceSetForUser))
            {
                form.Show();
                Assert.Equal("Planner is not available", form.Text);
                Assert.Equal("Your user has no resource in Planner.", form.Controls.Find("ReasonLabel", true).Single().Text);
                Assert.Equal("OK", form.Controls.Find("OkButton", true).Single().Text);

                var unknown = new Label();
                // Applying a key sets the label's Text at once, so no form has to be shown.
                new LocalizationExtenderProvider().SetLocalizationKey(unknown, "NoSuchForm.NoSuchText");
                Assert.Equal("NoSuchForm.NoSuchText", unknown.Text);
            }
        }
    }
}
