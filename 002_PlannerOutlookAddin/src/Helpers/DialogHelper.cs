/*
 * Shows Windows Forms message boxes for errors, yes/no questions and information. Every caption
 * and text is passed through Translate, so a key missing from the dictionary is shown as written.
 */
using Planner.OutlookAddin.Helpers.Interfaces;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Helpers
{
    public class DialogHelper : IDialogHelper
    {
        public void ShowErrorMessage(string errorMessage)
        {
            MessageBox.Show(errorMessage.Translate(), "General.Error".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Takes caption before text, the reverse of MessageBox.Show, and returns DialogResult.Yes
        /// or DialogResult.No.
        /// </summary>
        public DialogResult YesNoMessageBox(string caption, string text)
        {
            return MessageBox.Show(text.Translate(), caption.Translate(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public void ShowInfoMessage(string caption, string message)
        {
            MessageBox.Show(text: message.Translate(), caption: caption.Translate(), buttons: MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
