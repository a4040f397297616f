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
    public class EnvironmentTests
    {
        [Fact]
        public void A4_ChooseEnvironment_SavedAndPickedAtNextStart()
        {
            var settings = UnityContainer.Resolve<ISettingsHelper>();
            var saved = settings.SelectedEnvironment;
            try
            {
                AddinSession.Start("anna@company.example");
                FormDriver.WhenShown<EnvironmentSelectorForm>(form =>
                {
                    var combo = form.Controls.Find("EnvironmentComboBox", true).OfType<ComboBox>().Single();
                    combo.SelectedItem = combo.Items.Cast<EnvironmentOption>().Single(o => o.Name == "Test");
                    form.Controls.Find("SaveButton", true).OfType<Button>().Single().PerformClick();
                });

                new Ribbon().ChooseEnvironmentButton_Click(null, EventArgs.Empty);

                Assert.True(FormDriver.WaitUntil(() => settings.SelectedEnvironment == "Test"));
                Assert.Equal("Test", PreferenceStore.SelectedEnvionmentOption.Name);

                AddinSession.Start("anna@company.example");
                Assert.Equal("Test", PreferenceStore.SelectedEnvionmentOption.Name);
            }
            finally
            {
                settings.SelectedEnvironment = saved;
            }
        }
    }
}
