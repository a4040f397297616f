/*
 * Shows error and information messages, and a yes/no question whose DialogResult tells which
 * button was pressed.
 */
using System.Windows.Forms;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IDialogHelper
    {
        void ShowErrorMessage(string errorMessage);

        DialogResult YesNoMessageBox(string caption, string text);

        void ShowInfoMessage(string caption, string message);
    }
}
