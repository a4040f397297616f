/*
 * Backs the confirmation form shown when a task is moved to a new start and end time. The
 * constructor stores the task id and times, wires the form's buttons and starts Initialize, which
 * fetches the task and checks whether the new slot is free, then fills the old and new time texts
 * and the notification choices. Pressing Move sends a MoveBookingRequest built from the
 * constructor values and the form's note and notification picks.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Requests;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Windows.Forms;

namespace Planner.OutlookAddin.Presenters
{
    public class ConfirmTaskMovePresenter : BasePresenter
    {
        #region Fields

        /// <summary>
        /// Resolved from UnityContainer as field initializers, which run before the constructor
        /// body, so Initialize and the click handlers can use them.
        /// </summary>
        private readonly ICursorHelper _cursorHelper = UnityContainer.Resolve<ICursorHelper>();
        private readonly IErrorHelper _errorHelper = UnityContainer.Resolve<IErrorHelper>();

        private readonly DateTime _newEndTime;
        private readonly DateTime _newStartTime;
        private readonly Guid _taskId;
        private readonly ITaskService _taskService = UnityContainer.Resolve<ITaskService>();
        private readonly IMoveTaskForm _view;
        private TaskDto _taskDto;
        #endregion Fields

        #region Constructors

        public ConfirmTaskMovePresenter(IMoveTaskForm view, Guid taskId, DateTime newStartTime, DateTime newEndTime)
        {
            _view = view;
            _taskId = taskId;

            _newStartTime = newStartTime;
            _newEndTime = newEndTime;
            _view.CancelButtonClicked += CancelClicked;
            _view.MoveButtonClicked += MoveTaskClicked;

            // Initialize is async void: the constructor returns at its first await and the form's
            // fields are filled in later; its errors are handled inside it rather than thrown
            // here.
            Initialize();
        }

        #endregion Constructors

        #region Methods

        private async void Initialize()
        {
            try
            {
                var fetchTask = _taskService.GetTaskById(_taskId);
                var isNewDateAvailable = _taskService.IsNewStartAndEndTimeAvailableAsync(_taskId, _newStartTime, _newEndTime);

                // The warning is shown when the new times are reported as not available.
                _view.ShouldShowWarning = !await isNewDateAvailable;
                _taskDto = await fetchTask;

                // Times are formatted as month-day-year followed by a 24-hour hour that has no
                // leading zero and two-digit minutes.
                _view.OldStartEndTimeText = $"{_taskDto.StartTime:MM-dd-yyyy H:mm} - {_taskDto.EndTime:MM-dd-yyyy H:mm}";
                _view.NewStartEndTimeText = $"{_newStartTime:MM-dd-yyyy H:mm} - {_newEndTime:MM-dd-yyyy H:mm}";
                _view.ShouldInformCitizenByLetter = _taskDto.InformCitizenViaLetter;
                _view.ShouldInformCitizenByEmail = _taskDto.InformCitizenViaEmail;
                _view.ShouldInformCitizenByTextMessage = _taskDto.InformCitizenViaSms;
                _view.ShouldInformCaseworkerByEmail = _taskDto.InformCaseworkerViaEmail;
                _view.ShouldInformCaseworkerByTextMessage = _taskDto.InformCaseworkerViaSms;
            }
            catch (Exception exception)
            {
                HandleException(exception, "PlannerApi.GlobalError");
            }
        }

        private void CancelClicked(object sender, EventArgs e) => _view.CloseForm(DialogResult.Cancel);

        private void MoveTaskClicked(object sender, EventArgs e)
        {
            try
            {
                _cursorHelper.SetWaitingCursor();

                // The request uses only constructor values and the form, not _taskDto, so it can
                // be built even if Initialize failed.
                _taskService.MoveBooking(GetMoveBookingRequest());

                _view.CloseForm(DialogResult.OK);
            }
            catch (UnsuccessfulHttpRequestException httpEx)
            {
                var message = _errorHelper.GetErrorMessageForUnsuccessFulHttpRequest(httpEx, "CancelTask.CouldNotCancelTask");
                HandleException(httpEx, message);
            }
            finally
            {
                // Cleared whether the move succeeded or failed.
                _cursorHelper.RemoveWaitingCursor();
            }
        }

        private MoveBookingRequest GetMoveBookingRequest()
        {
            return new MoveBookingRequest
            {
                TaskId = _taskId,
                NewStartTime = _newStartTime,
                NewEndTime = _newEndTime,
                ChosenNotificationTypes = _view.GetNotifcationEnum(),
                ClientApplicationName = ClientApplicationEnum.Outlook,
                NoteText = _view.NoteText
            };
        }

        #endregion Methods
    }
}
