/*
 * Drives the dialog in which a caseworker cancels a task. ShowDialogAsync stores the task id,
 * loads the task, its cancellation causes and any interview deadlines it fulfils into the view,
 * and only then opens the view modally. The view's confirm and cancel buttons call back into
 * CancelTaskClicked and CancelClicked, which close the form with OK or Cancel. The stored _taskId
 * is shared by the loading step and the cancel request, so ShowDialogAsync must run before a
 * confirm click.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Requests;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Logging;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Presenters
{
    public class CancelTaskPresenter : BasePresenter, ICancelTaskPresenter
    {
        #region Fields

        private readonly ICursorHelper _cursorHelper;
        private readonly IErrorHelper _errorHelper;
        private readonly IInterviewDeadlineService _interviewDeadlineService;
        private readonly ITaskCancelationCauseTypeService _taskCancelationCauseTypeService;
        private readonly ITaskService _taskService;
        private readonly IConfirmTaskActionView _view;
        private readonly IAddInLogger _addInLogger;
        /// <summary>
        /// Set by ShowDialogAsync and read by InitializeData and GetCancelBookingRequest; it stays
        /// Guid.Empty until then.
        /// </summary>
        private Guid _taskId;

        #endregion Fields

        #region Constructors

        public CancelTaskPresenter(IConfirmTaskActionView view, ITaskCancelationCauseTypeService taskCancelationCauseTypeService,
            ITaskService taskService, IInterviewDeadlineService interviewDeadlineService, ICursorHelper cursorHelper,
            IErrorHelper errorHelper, IAddInLogger addInLogger)
        {
            _view = view;
            _taskCancelationCauseTypeService = taskCancelationCauseTypeService;
            _taskService = taskService;
            _addInLogger = addInLogger;
            _interviewDeadlineService = interviewDeadlineService;
            _cursorHelper = cursorHelper;
            _errorHelper = errorHelper;

            // Subscribed once in the constructor, so every dialog shown through this presenter
            // uses these handlers and the same _taskId field.
            _view.ConfirmButtonClicked += CancelTaskClicked;
            _view.CancelButtonClicked += CancelClicked;
        }

        #endregion Constructors

        #region Methods

        public async Task<DialogResult> ShowDialogAsync(Guid taskId)
        {
            _taskId = taskId;
            // When the task no longer exists, no dialog is shown and OK is returned as if the
            // cancellation had completed; other HTTP failures propagate from InitializeData to the
            // caller.
            if (!await InitializeData())
            {
                return DialogResult.OK;
            }

            return _view.ShowDialog(DomainObjects.Enums.ConfirmTaskActionStateEnum.CancelTask);
        }

        public void CancelTaskClicked(object sender, EventArgs e)
        {
            // Checked first because GetCancelBookingRequest reads TaskCancellationCauseTypeId from
            // the chosen cause; with none chosen the user gets an error and CloseForm is not
            // called.
            if (_view.ChosenCancelationCause == null)
            {
                _dialogHelper.ShowErrorMessage("CancelTask.NoCancelationCauseChosen");
                return;
            }

            var request = GetCancelBookingRequest();

            try
            {
                _cursorHelper.SetWaitingCursor();

                _taskService.CancelTask(request);

                _addInLogger.WriteInformation($"Task cancelled with {nameof(request.TaskId)}: {request.TaskId}");
                _view.CloseForm(DialogResult.OK);
            }
            catch (UnsuccessfulHttpRequestException httpEx)
            {
                var message = _errorHelper.GetErrorMessageForUnsuccessFulHttpRequest(httpEx, "CancelTask.CouldNotCancelTask");
                HandleException(httpEx, message);
            }
            finally
            {
                // Runs on success and on any exception, including ones other than
                // UnsuccessfulHttpRequestException, which are not caught here and propagate from
                // the handler.
                _cursorHelper.RemoveWaitingCursor();
            }
        }

        public void CancelClicked(object sender, EventArgs e) => _view.CloseForm(DialogResult.Cancel);

        private async Task<bool> InitializeData()
        {
            TaskDto task;

            try
            {
                task = await _taskService.GetTaskById(_taskId);
            }
            catch (UnsuccessfulHttpRequestException ex)
            {
                // A 404 for the task is logged and reported as false so ShowDialogAsync skips the
                // dialog; any other status is rethrown unchanged.
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    _addInLogger.WriteInformation($"Task with id {_taskId} was attempted to be delete, but was not found. " +
                        "Probably because it is already deleted. Cancel task form closed without informing user.");
                    return false;
                }

                throw;
            }

            // Both requests are started before either is awaited, so they can run at the same
            // time.
            var getAllCancelationCauseTypesCall = _taskCancelationCauseTypeService.GetAllCancelationCauseTypesForCaseworkerAsync(task.TaskId);
            var interivewDeadlineCall = _interviewDeadlineService.GetInterviewDeadlinesFullfilledByTaskAsync(_taskId);

            _view.CancelationCauses = await getAllCancelationCauseTypesCall;
            // Only whether any deadline is fulfilled matters here; the warning appears for one or
            // more.
            _view.ShowInterviewDeadlineWarning = (await interivewDeadlineCall).Any();
            // Letter and both caseworker channels default to on, while citizen email and SMS
            // follow the task's stored choices.
            _view.ShouldInformCitizenByLetter = true;
            _view.ShouldInformCitizenByEmail = task.InformCitizenViaEmail;
            _view.ShouldInformCitizenByTextMessage = task.InformCitizenViaSms;
            _view.ShouldInformCaseworkerByEmail = true;
            _view.ShouldInformCaseworkerByTextMessage = true;
            return true;
        }

        private CancelBookingByCaseworkerRequest GetCancelBookingRequest()
        {
            return new CancelBookingByCaseworkerRequest
            {
                TaskId = _taskId,
                TaskCancellationCauseTypeId = _view.ChosenCancelationCause.TaskCancellationCauseTypeId,
                NoteContent = _view.NoteText,
                ClientApplicationName = ClientApplicationEnum.Outlook,
                NotificationTypes = _view.GetNotifcationEnum()
            };
        }

        #endregion Methods
    }
}
