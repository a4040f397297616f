/*
 * Contract for a task action's confirmation dialog. It offers a cancellation cause list whose
 * visibility can be switched, an interview-deadline warning, a note, and citizen and caseworker
 * notification flags, which GetNotifcationEnum returns as one NotificationTypeEnum.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums.Communication;
using Planner.OutlookAddin.DomainObjects.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Views.Interfaces
{
    public interface IConfirmTaskActionView
    {
        bool ShowInterviewDeadlineWarning { get; set; }
        List<TaskCancellationCauseTypeDto> CancelationCauses { get; set; }
        TaskCancellationCauseTypeDto ChosenCancelationCause { get; set; }
        bool IsCancelationCauseVisible { get; set; }
        string NoteText { get; set; }
        bool ShouldInformCitizenByLetter { get; set; }
        bool ShouldInformCitizenByEmail { get; set; }
        bool ShouldInformCitizenByTextMessage { get; set; }
        bool ShouldInformCaseworkerByEmail { get; set; }
        bool ShouldInformCaseworkerByTextMessage { get; set; }

        NotificationTypeEnum GetNotifcationEnum();

        event EventHandler ConfirmButtonClicked;
        event EventHandler CancelButtonClicked;

        void CloseForm(DialogResult result);
        /// <summary>
        /// Shows the dialog for the given ConfirmTaskActionStateEnum and returns its DialogResult;
        /// CloseForm ends it with the result passed in.
        /// </summary>
        DialogResult ShowDialog(ConfirmTaskActionStateEnum viewState);
    }
}
