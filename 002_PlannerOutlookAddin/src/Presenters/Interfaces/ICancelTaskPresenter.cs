/*
 * ThisAddIn deletes the appointment only when ShowDialogAsync returns DialogResult.OK.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface ICancelTaskPresenter
    {
        Task<DialogResult> ShowDialogAsync(Guid taskId);
    }
}
