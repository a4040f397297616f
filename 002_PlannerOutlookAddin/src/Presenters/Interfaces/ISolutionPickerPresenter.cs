/*
 * Handles the solution picker's save, with the signature of an EventHandler.
 */
using System;

namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface ISolutionPickerPresenter
    {
        void HandleSavePressedAsync(object sender, EventArgs e);
    }
}
