using Planner.Domain.Enums.Communication;
using System;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface IMoveTaskForm
    {
        bool ShouldShowWarning { get; set; }
        string OldStartEndTimeText { get; set; }
        string NewStartEndTimeText { get; set; }
        string NoteText { get; set; }
        bool ShouldInformCitizenByLetter { get; set; }
        bool ShouldInformCitizenByEmail { get; set; }
        bool ShouldInformCitizenByTextMessage { get; set; }
        bool ShouldInformCaseworkerByEmail { get; set; }
        bool ShouldInformCaseworkerByTextMessage { get; set; }

        NotificationTypeEnum GetNotifcationEnum();

        event EventHandler MoveButtonClicked;
        event EventHandler CancelButtonClicked;

        void CloseForm(DialogResult result);
    }
}
