/*
 * Contract for the move-confirmation form. The old and new time texts, the warning flag and the
 * notification flags are write-only; only NoteText and GetNotifcationEnum give values back. Move
 * and Cancel are reported as events, and CloseForm ends the form with a given result.
 */
using Planner.Domain.Enums.Communication;
using System;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface IMoveTaskForm
    {
        bool ShouldShowWarning { set; }
        string OldStartEndTimeText { set; }
        string NewStartEndTimeText { set; }
        string NoteText { get; set; }
        bool ShouldInformCitizenByLetter { set; }
        bool ShouldInformCitizenByEmail { set; }
        bool ShouldInformCitizenByTextMessage { set; }
        bool ShouldInformCaseworkerByEmail { set; }
        bool ShouldInformCaseworkerByTextMessage { set; }

        NotificationTypeEnum GetNotifcationEnum();

        event EventHandler MoveButtonClicked;
        event EventHandler CancelButtonClicked;

        void CloseForm(DialogResult result);
    }
}
