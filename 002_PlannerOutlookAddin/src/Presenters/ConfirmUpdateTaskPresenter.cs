/*
 * Backs the confirmation form shown before an edited task is saved, given the stored task and the
 * participants now on it. Initialize works out whether any person or the person group was taken
 * off the task; for common-form tasks with removals it loads cancellation causes, may warn about
 * interview deadlines and makes the cause picker visible. ConfirmClicked repeats that condition to
 * demand a cause before closing with OK, and both buttons only close the form.
 */
using Planner.Domain.Constants;
using Planner.Domain.DTO;
using Planner.Domain.DTO.Person;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Presenters
{
    public class ConfirmUpdateTaskPresenter : BasePresenter
    {
        #region Fields

        private readonly ITaskCancelationCauseTypeService _cancelationCauseTypeService = UnityContainer.Resolve<ITaskCancelationCauseTypeService>();
        private readonly TaskDto _task;
        private readonly IConfirmTaskActionView _view;
        private readonly IInterviewDeadlineService _unityInterviewDeadlineService = UnityContainer.Resolve<IInterviewDeadlineService>();

        /// <summary>
        /// Set by Initialize and read by ConfirmClicked, so both apply the same rule for requiring
        /// a cancellation cause.
        /// </summary>
        private bool _hasAnyParticipantsBeenRemoved;

        #endregion Fields

        #region Constructors

        public ConfirmUpdateTaskPresenter(IConfirmTaskActionView view, TaskDto task, List<Participant> participants)
        {
            _view = view;
            _task = task;
            _view.ConfirmButtonClicked += ConfirmClicked;
            _view.CancelButtonClicked += CancelClicked;

            Initialize(participants);
        }

        #endregion Constructors

        #region Methods

        private async void Initialize(List<Participant> participants)
        {
            // Task persons are matched to participants by PersonStatusId against Participant.Id;
            // for example persons with status ids A and B against participants [A] leave [B] as
            // removed.
            var personStatusIdsWhichHasBeenRemoved = _task.Persons.Where(p => participants.All(p2 => p2.Id != p.PersonStatusId))
                .Select(p => p.PersonStatusId).ToList();

            // A person group also counts as removed when the task has one and no participant
            // carries its PersonGroupId.
            _hasAnyParticipantsBeenRemoved = personStatusIdsWhichHasBeenRemoved.Any() ||
                (_task.PersonGroup != null && participants.All(p => p.Id != _task.PersonGroup.PersonGroupId));

            _view.ShowInterviewDeadlineWarning = false;

            if (_task.TaskFormId == TaskForm.CommonTaskFormId && _hasAnyParticipantsBeenRemoved)
            {
                try
                {
                    // Started before the deadline lookup is awaited so the two requests can
                    // overlap.
                    var fetchCancelationCauseTypes = _cancelationCauseTypeService.GetAllCancelationCauseTypesForCaseworkerAsync(_task.TaskId);

                    if (personStatusIdsWhichHasBeenRemoved.Any())
                    {
                        var interivewDeadlines = await _unityInterviewDeadlineService.GetInterviewDeadlinesFullfilledByTaskAsync(_task.TaskId);
                        // Warns only when a fulfilled deadline belongs to one of the removed
                        // persons, not to the task in general.
                        _view.ShowInterviewDeadlineWarning = interivewDeadlines.Any(id => personStatusIdsWhichHasBeenRemoved.Contains(id.PersonStatusId));
                    }

                    _view.CancelationCauses = await fetchCancelationCauseTypes;
                }
                catch (Exception exception)
                {
                    HandleException(exception, "TaskPresenter.UpdateTaskFailed");
                    // Returning here leaves the cause picker's visibility and the notification
                    // choices as the form had them.
                    return;
                }
                _view.IsCancelationCauseVisible = true;
            }
            else
            {
                _view.IsCancelationCauseVisible = false;
            }

            _view.ShouldInformCitizenByLetter = _task.InformCitizenViaLetter;
            _view.ShouldInformCitizenByEmail = _task.InformCitizenViaEmail;
            _view.ShouldInformCitizenByTextMessage = _task.InformCitizenViaSms;
            _view.ShouldInformCaseworkerByTextMessage = _task.InformCaseworkerViaSms;
            _view.ShouldInformCaseworkerByEmail = _task.InformCaseworkerViaEmail;
        }

        private void ConfirmClicked(object sender, EventArgs e)
        {
            if (_hasAnyParticipantsBeenRemoved && _task.TaskFormId == TaskForm.CommonTaskFormId && _view.ChosenCancelationCause == null)
            {
                _dialogHelper.ShowErrorMessage("ConfirmTaskUpdate.CancellationCauseRequired");
            }
            else
            {
                _view.CloseForm(DialogResult.OK);
            }
        }

        private void CancelClicked(object sender, EventArgs e) => _view.CloseForm(DialogResult.Cancel);

        #endregion Methods

    }
}
