/*
 * Verifies tenant selection after sign-in: a user with two tenants gets the SolutionPickerForm,
 * whose combo lists tenant ids 1 and 2 in that order, and picking 2 stores tenant 2 with its root
 * department, while a user with one tenant gets that tenant without the picker.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Planner.Domain.Tenants;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Views;
using Xunit;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class SolutionPickerTests
    {
        [Fact]
        public void A3_SeveralTenants_UserPicksOne_SingleTenantChosenAlone()
        {
            AddinSession.Start("bo@company-hq.example");
            FormDriver.WhenShown<SolutionPickerForm>(form =>
            {
                var combo = form.Controls.Find("SolutionComboBox", true).OfType<ComboBox>().Single();
                Assert.Equal(new[] { 1, 2 }, combo.Items.Cast<TenantIdRootDepartmentIdPair>().Select(t => t.TenantId));
                combo.SelectedItem = combo.Items.Cast<TenantIdRootDepartmentIdPair>().Single(t => t.TenantId == 2);
                form.Controls.Find("SaveButton", true).OfType<Button>().Single().PerformClick();
            });

            // The picker opens during this check, which is why the handler was armed first; after
            // Save the check reports true.
            Assert.True(FormDriver.WaitFor(UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction()));
            Assert.Equal(2, PreferenceStore.CurrentTenantId);
            Assert.Equal(new Guid("a0000000-0000-4000-8000-000000000002"), PreferenceStore.CurrentRootDepartmentId);

            // One tenant: chosen without the picker
            AddinSession.SignIn("anna@company.example");
            Assert.Equal(1, PreferenceStore.CurrentTenantId);
            Assert.Equal(new Guid("a0000000-0000-4000-8000-000000000001"), PreferenceStore.CurrentRootDepartmentId);
        }
    }
}
