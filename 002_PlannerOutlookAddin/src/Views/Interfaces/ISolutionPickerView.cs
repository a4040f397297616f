/*
 * Offers TenantIdRootDepartmentIdPair choices, reports the selection, raises SaveClicked and
 * closes through CloseForm.
 */
using Planner.Domain.Tenants;
using System;
using System.Collections.Generic;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface ISolutionPickerView
    {
        List<TenantIdRootDepartmentIdPair> Solutions { get; set; }
        TenantIdRootDepartmentIdPair SelectedSolution { get; set; }

        event EventHandler SaveClicked;

        void CloseForm();
    }
}
