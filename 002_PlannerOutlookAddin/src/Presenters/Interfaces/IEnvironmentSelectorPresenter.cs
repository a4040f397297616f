/*
 * Shows the environment selector and returns the dialog's result asynchronously.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Presenters.Interfaces
{
    public interface IEnvironmentSelectorPresenter
    {
        Task<DialogResult> ShowDialog();
    }
}
