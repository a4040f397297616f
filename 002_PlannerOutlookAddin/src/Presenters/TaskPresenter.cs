/*
 * Runs a Windows Forms task dialog that either creates a new task or edits an existing one,
 * depending on whether the constructor receives a task id. The constructor fixes the mode and
 * wires the button events. Initialize then loads the lookup lists from the API services, fills in
 * defaults or the stored task, and only after that attaches the selection-change handlers.
 * Participants are held in the _participants list, which the key handlers and the add-participants
 * dialog keep in step with the view's semicolon-separated participants text. On submit, the view
 * values and participants become a create or update request, which is validated, sent to the task
 * service and mirrored into an Outlook appointment before the form closes without the
 * unsaved-changes prompt.
 */
using Norvira.General;
using Norvira.Validation;
using Planner.Domain;
using Planner.Domain.Constants;
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Requests;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Presenters.Interfaces;
using Planner.OutlookAddin.Views;
using Planner.OutlookAddin.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaskConduct = Planner.Domain.Constants.TaskConduct;
using TaskForm = Planner.Domain.Constants.TaskForm;
using Task = System.Threading.Tasks.Task;
using TaskStatus = Planner.Domain.Constants.TaskStatus;
using VideoConferenceType = Planner.Domain.Constants.VideoConferenceType;

namespace Planner.OutlookAddin.Presenters
{
    /// <summary>
    /// Holds the state for one dialog instance. It is built once per view, and Initialize must run
    /// before the user interacts, so that the lists, defaults and selection handlers are in place.
    /// </summary>
    public class TaskPresenter : BasePresenter, ICreateMeetingPresenter
    {
        /// <summary>
        /// View this presenter drives. Every value read or written goes through its properties, and
        /// its events are the only entry points besides Initialize and
        /// CivilRegistrationIdentifierEntered.
        /// </summary>
        private readonly ITaskView _taskView;
        /// <summary>
        /// Task loaded from the service in update mode. It stays null in create mode, so the
        /// meeting-room queries pass a null task id there.
        /// </summary>
        private TaskDto _currentTask;
        /// <summary>
        /// Id passed to the constructor. Null means create mode, and a value means the task to load
        /// and update.
        /// </summary>
        private Guid? _currentTaskGuid;
        /// <summary>
        /// The participant list that requests are built from. The participants text in the view is
        /// only its display and is parsed back into entries by DisplayValue on deletion.
        /// </summary>
        private readonly List<Participant> _participants = new List<Participant>();

        /// <summary>
        /// Decides whether closing asks for confirmation. In this class it is set only by the task
        /// type, department, template and start/end time handlers.
        /// </summary>
        private bool _hasFormChanged;
        /// <summary>
        /// Blocks re-entry while a Tab or Enter lookup is awaiting the person service, so a second
        /// key press cannot start a parallel search.
        /// </summary>
        private bool _isSearching;
        /// <summary>
        /// Set once in the constructor from whether a task id was given. It picks the button
        /// handlers, the loading path and whether templates are fetched.
        /// </summary>
        private readonly TaskViewStateEnum _taskViewState;

        /// <summary>
        /// These two helpers are resolved once at construction and reused for the presenter's
        /// lifetime.
        /// </summary>
        private readonly ICursorHelper _cursorHelper = UnityContainer.Resolve<ICursorHelper>();
        private readonly IOutlookHelper _unityOutlookHelper = UnityContainer.Resolve<IOutlookHelper>();

        #region UnityProperties
        /// <summary>
        /// Each expression-bodied property below resolves its service from the container again on
        /// every access, unlike the two fields above.
        /// </summary>
        private ITaskTemplateService _unityTaskTemplateService => UnityContainer.Resolve<ITaskTemplateService>();
        private ITaskFormService _unityTaskFormService => UnityContainer.Resolve<ITaskFormService>();
        private IDepartmentService _unityDepartmentService => UnityContainer.Resolve<IDepartmentService>();
        private ITaskTypeService _unityTaskTypeService => UnityContainer.Resolve<ITaskTypeService>();
        private IResourceService _unityResourceService => UnityContainer.Resolve<IResourceService>();
        private ITaskTypeVariantService _unityTaskTypeVariantService => UnityContainer.Resolve<ITaskTypeVariantService>();
        private IPersonService _unityPersonService => UnityContainer.Resolve<IPersonService>();
        private ITaskService _unityTaskService => UnityContainer.Resolve<ITaskService>();
        private ISettingsHelper _unitySettingsHelper => UnityContainer.Resolve<ISettingsHelper>();
        private IErrorHelper _unityErrorHelper => UnityContainer.Resolve<IErrorHelper>();
        private IDialogHelper _unityDialogHelper => UnityContainer.Resolve<IDialogHelper>();
        private ITaskHelper _unityTaskHelper => UnityContainer.Resolve<ITaskHelper>();
        private ITaskConductService _unityTaskConductService => UnityContainer.Resolve<ITaskConductService>();
        private IVideoConferenceTypeService _unityVideoConferenceTypeService => UnityContainer.Resolve<IVideoConferenceTypeService>();
        #endregion

        /// <summary>
        /// Chooses the mode from taskId and subscribes only the buttons that belong to it. Reserve
        /// and Create are wired for a new task, and Call up and Update for an existing one. Loading
        /// data is left to Initialize.
        /// </summary>
        public TaskPresenter(ITaskView taskView, Guid? taskId) : base()
        {
            _taskView = taskView;
            _currentTaskGuid = taskId;
            _taskViewState = taskId == null ? TaskViewStateEnum.CreateTask : TaskViewStateEnum.UpdateTask;
            // Tells the view which mode to show before any handler can fire.
            _taskView.SetTabPage(_taskViewState);

            if (_taskViewState == TaskViewStateEnum.CreateTask)
            {
                _taskView.ReserveButtonClicked += ReserveTaskClicked;
                _taskView.CreateButtonClicked += CreateTaskClicked;
            }
            else
            {
                _taskView.CallUpButtonClicked += CallUpButtonClicked;
                _taskView.UpdateButtonClicked += UpdateButtonClicked;
            }

            // These handlers apply in both modes. Form closing stays subscribed until CloseForm
            // removes it after a successful submit.
            _taskView.ToButtonClicked += ToButtonClicked;
            _taskView.FormClosingEventHandler += HandleFormClosing;
            _taskView.ParticipantsFieldPreviewKeyDown += ParticipantsPreviewKeyDown;
            _taskView.ParticipantsKeyDown += ParticipantsKeyDown;
        }

        /// <summary>
        /// Loads every lookup list into the view and then applies defaults or the stored task. The
        /// order matters: departments are handled before values are inserted, and the selection
        /// handlers are attached last, so programmatic selections during setup do not mark the form
        /// changed or trigger reloads.
        /// </summary>
        public async void Initialize()
        {
            // These three requests are started without awaiting, so they run alongside the two
            // awaited calls below and are awaited only when their results are assigned.
            Task<List<TaskFormDto>> fetchTaskForms = _unityTaskFormService.GetAllTaskFormsAsync();
            Task<List<DepartmentDto>> fetchDepartments = _unityDepartmentService.GetDepartmentsByResourceIdAsync(PreferenceStore.ResourceId.Value);
            Task<GetSelectorItemsResponse<Guid>> fetchTaskTypes = _unityTaskTypeService.GetAllTaskTypesForRootDepartmentIdAsync();
            List<TaskConductDto> taskConducts = await _unityTaskConductService.GetAllTaskConductsAsync();
            List<VideoConferenceTypeDto> videoConferenceTypes = await _unityVideoConferenceTypeService.GetVideoConferenceTypesAsync();
            if (_taskViewState == TaskViewStateEnum.CreateTask)
            {
                // Templates are loaded only in create mode, because template selection only
                // pre-fills a new task.
                Task<List<TaskTemplate>> fetchTaskTemplates = _unityTaskTemplateService.GetTaskTemplatesByResourceIdAsync(PreferenceStore.ResourceId.Value);
                _taskView.TaskTemplates = await fetchTaskTemplates;
            }

            // The room-booking task form is removed from the list, so it can never be chosen in
            // this dialog.
            _taskView.TaskForms = (await fetchTaskForms).Where(tf => tf.TaskFormId != TaskForm.RoomBookingTaskFormId).ToList();
            _taskView.Departments = await fetchDepartments;
            // Converts the selector items (Value, Label) into display objects (TaskTypeId, Name)
            // for the task type list.
            _taskView.TaskTypes = (await fetchTaskTypes).Items.Select(i => new TaskTypeDisplayObject() { TaskTypeId = i.Value, Name = i.Label }).ToList();
            _taskView.TaskConducts = taskConducts;
            _taskView.VideoConferenceTypes = videoConferenceTypes;
            SetResponsibleCaseworkerAndPhoneNumber();

            // Runs in both modes. In update mode, InsertValuesForTask afterwards sets the
            // department from the stored task anyway.
            await HandleDepartments();

            if (_taskViewState == TaskViewStateEnum.CreateTask)
            {
                await InsertStandardValues();
            }
            else
            {
                // Value is present here, because update mode is chosen only when the constructor
                // received a non-null id.
                await InsertValuesForTask(_currentTaskGuid.Value);
            }

            // Attached only now, so the selections made by HandleDepartments, InsertStandardValues
            // and InsertValuesForTask do not run TaskTypeSelected, DepartmentSelected or the other
            // handlers.
            AddSelectIndexChangedHandlers();

            _taskView.ShowHideCorrectTaskConductPanel();
        }

        /// <summary>
        /// Fills the responsible caseworker list with just the current user from the preference
        /// store and shows that user's stored phone number.
        /// </summary>
        private void SetResponsibleCaseworkerAndPhoneNumber()
        {
            ResponsibleCaseworker caseworker = new ResponsibleCaseworker
            {
                ResourceId = PreferenceStore.ResourceId.Value,
                Name = PreferenceStore.ResourceName,
                Phone = PreferenceStore.Phone
            };
            _taskView.ResponsibleCaseworkers = new List<ResponsibleCaseworker> { caseworker };
            _taskView.ResponsibleCaseworkerPhone = caseworker.Phone;
        }

        #region CprIdentifierEntered
        /// <summary>
        /// Looks up a person by the typed identifier within the chosen department. On success it
        /// adds them as a Citizen participant and swaps the typed identifier in the participants
        /// text for the participant's display value. An HTTP failure is reported through
        /// HandleException, and the text is left unchanged.
        /// </summary>
        public async Task CivilRegistrationIdentifierEntered(string civilRegistrationIdentifier)
        {
            // The checks show their own error dialog, so a failed check just returns without a
            // lookup.
            if (!CanFetchPersonByCivilRegistrationIdentifier(civilRegistrationIdentifier))
            {
                return;
            }

            try
            {
                _cursorHelper.SetWaitingCursor();

                // The department is required here, and CanFetchPersonByCivilRegistrationIdentifier
                // has already checked that one is chosen.
                var person = await _unityPersonService.GetPersonByCprAndDepartmentAsync(_taskView.ChosenDepartment.DepartmentId, civilRegistrationIdentifier);
                Participant participant = new Participant()
                {
                    Name = person.FirstName + " " + person.LastName,
                    Id = person.PersonStatusId,
                    CivilRegistrationIdentifier = person.Cpr,
                    ParticipantTypeEnum = ParticipantTypeEnum.Citizen
                };

                _participants.Add(participant);
                // Replace swaps every occurrence of the identifier in the text. The appended "; "
                // keeps the semicolon separator that the key handlers use to find entry
                // boundaries.
                _taskView.ParticipantsFieldText = _taskView.ParticipantsFieldText.Replace(civilRegistrationIdentifier, participant.DisplayValue + "; ");
            }
            catch (UnsuccessfulHttpRequestException unsuccessfulHttpRequestException)
            {
                // The resource key is the fallback message the error helper uses for this HTTP
                // failure.
                string errorMessage = _unityErrorHelper.GetErrorMessageForUnsuccessFulHttpRequest(unsuccessfulHttpRequestException, "CreateMeeting.CouldNotFetchCitizenByCpr");

                HandleException(unsuccessfulHttpRequestException, errorMessage);
            }
            finally
            {
                // Runs on success and on any failure, so the waiting cursor is always restored.
                _cursorHelper.RemoveWaitingCursor();
            }
        }
        #endregion

        #region Taskview event handlers
        /// <summary>
        /// Subscribes the selection and value handlers. It is paired with
        /// RemoveSelectIndexChangedHandlers so that bulk programmatic changes can be made without
        /// triggering them.
        /// </summary>
        private void AddSelectIndexChangedHandlers()
        {
            _taskView.TaskTypeSelectedIndexChanged += TaskTypeSelected;
            _taskView.DepartmentSelectedIndexChanged += DepartmentSelected;
            _taskView.TemplateSelectedIndexChanged += TaskTemplateSelected;
            _taskView.TaskConductSelectedIndexChanged += TaskConductSelected;
            _taskView.ResponsibleContactChanged += ResponsibleContactChanged;
            _taskView.StartTimeOrEndTimeValueChanged += StartTimeOrEndTimeValueChanged;
        }

        /// <summary>
        /// Must unsubscribe exactly the set AddSelectIndexChangedHandlers subscribes, or a later
        /// Add would attach a handler twice.
        /// </summary>
        private void RemoveSelectIndexChangedHandlers()
        {
            _taskView.TaskTypeSelectedIndexChanged -= TaskTypeSelected;
            _taskView.DepartmentSelectedIndexChanged -= DepartmentSelected;
            _taskView.TemplateSelectedIndexChanged -= TaskTemplateSelected;
            _taskView.TaskConductSelectedIndexChanged -= TaskConductSelected;
            _taskView.ResponsibleContactChanged -= ResponsibleContactChanged;
            _taskView.StartTimeOrEndTimeValueChanged -= StartTimeOrEndTimeValueChanged;
        }

        /// <summary>
        /// Removing this handler lets the view close without the unsaved-changes prompt, which
        /// CloseForm relies on after a successful submit.
        /// </summary>
        private void RemoveFormCloseEventHandler()
        {
            _taskView.FormClosingEventHandler -= HandleFormClosing;
        }

        /// <summary>
        /// A cleared selection is ignored. Otherwise the form is marked changed and the variant
        /// list is reloaded for the new type and the current department.
        /// </summary>
        public void TaskTypeSelected(object sender, EventArgs e)
        {
            if (_taskView.ChosenTaskType == null)
            {
                return;
            }

            _hasFormChanged = true;

            // This call is async void and is not awaited, so the variant list may arrive after
            // this handler has returned.
            TaskTypeOrDepartmentChanged();
        }

        /// <summary>
        /// Only switches which conduct-specific panel (phone or video) is visible. It does not mark
        /// the form changed.
        /// </summary>
        public void TaskConductSelected(object sender, EventArgs e)
        {
            _taskView.ShowHideCorrectTaskConductPanel();
        }

        /// <summary>
        /// Shows the caseworker phone number. A phone stored in the preference store always wins.
        /// Otherwise, once a department is chosen, the number is fetched from the resource service
        /// for the current user and that department.
        /// </summary>
        private async void ResponsibleContactChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(PreferenceStore.Phone))
            {
                _taskView.ResponsibleCaseworkerPhone = PreferenceStore.Phone;
                return;
            }

            // Without a department the service lookup is impossible, so the displayed phone is
            // left as it is.
            if (_taskView.ChosenDepartment == null)
            {
                return;
            }

            var caseworkerPhoneNumber = await _unityResourceService.GetResourcePhoneNumberAsync(PreferenceStore.ResourceId.Value, _taskView.ChosenDepartment.DepartmentId);
            _taskView.ResponsibleCaseworkerPhone = caseworkerPhoneNumber;
        }

        /// <summary>
        /// Enables the To button only while a department is chosen. A new department reloads the
        /// task type variants and the bookable meeting rooms and enables the participants field.
        /// </summary>
        public async void DepartmentSelected(object sender, EventArgs e)
        {
            _taskView.IsToButtonEnabled = _taskView.ChosenDepartment != null;

            // A cleared department disables the To button (set above) but leaves the other fields
            // and the changed flag untouched.
            if (_taskView.ChosenDepartment == null)
            {
                return;
            }

            _hasFormChanged = true;

            TaskTypeOrDepartmentChanged();

            // Rooms depend on the department, so they are refetched for the new department and the
            // current time window.
            await GetAvailableHardwareResources();
            _taskView.IsParticipantsFieldEnabled = true;
        }

        /// <summary>
        /// Room availability depends on the start and end times, so any change to either refetches
        /// the bookable rooms.
        /// </summary>
        public async void StartTimeOrEndTimeValueChanged(object sender, EventArgs e)
        {
            _hasFormChanged = true;
            await GetAvailableHardwareResources();
        }

        /// <summary>
        /// Fills title, task form, department, task type, variant, hardware resources, conduct and
        /// video conference type from the chosen template. The selection handlers are detached for
        /// the duration, so these programmatic changes do not run DepartmentSelected or
        /// TaskTypeSelected and their reloads.
        /// </summary>
        public async void TaskTemplateSelected(object sender, EventArgs e)
        {
            var taskTemplate = _taskView.ChosenTaskTemplate;
            if (taskTemplate == null)
            {
                return;
            }

            _hasFormChanged = true;

            RemoveSelectIndexChangedHandlers();

            _taskView.Title = taskTemplate.BookingName;
            _taskView.ChosenTaskForm = _taskView.TaskForms.FirstOrDefault(tf => tf.TaskFormId == taskTemplate.TaskFormID);

            Task<List<ResourceViewModel>> fetchHardwareResources = null;

            // Rooms are refetched only when the template's department differs from the current
            // one. The request starts before the department changes and is awaited later,
            // alongside the variant request.
            if (_taskView.ChosenDepartment?.DepartmentId != taskTemplate.DepartmentID)
            {
                fetchHardwareResources = _unityResourceService.GetBookableMeetingRoomsByDepartmentIdAsync(taskTemplate.DepartmentID, _taskView.StartDateTime, _taskView.EndDateTime, _currentTask?.TaskId);

                _taskView.ChosenDepartment = _taskView.Departments.FirstOrDefault(d => d.DepartmentId == taskTemplate.DepartmentID);

                _taskView.IsToButtonEnabled = _taskView.ChosenDepartment != null;
                _taskView.IsParticipantsFieldEnabled = true;
            }

            // FirstOrDefault leaves the type unselected when the template's type is not in the
            // loaded list.
            _taskView.ChosenTaskType = _taskView.TaskTypes.FirstOrDefault(tt => tt.TaskTypeId == taskTemplate.TaskTypeID);

            // Variants are always loaded for the template's type and department pair, because
            // TaskTypeSelected is detached and will not reload them.
            Task<List<TaskTypeVariantDto>> fetchTTVs = _unityTaskTypeVariantService.GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(taskTemplate.TaskTypeID, taskTemplate.DepartmentID);
            _taskView.TaskTypeVariants = await fetchTTVs;

            // The rooms request exists only if the department changed. Otherwise the current room
            // list stays in place.
            if (fetchHardwareResources != null)
            {
                _taskView.HardwareResources = await fetchHardwareResources;
            }

            // Without a template variant, the previously chosen variant is left as it is.
            if (taskTemplate.TaskTypeVariantID != null)
            {
                _taskView.ChosenTaskTypeVariant = _taskView.TaskTypeVariants.FirstOrDefault(ttv => ttv.TaskTypeVariantId == taskTemplate.TaskTypeVariantID);
            }

            // Only the template's resources flagged as hardware become chosen hardware resources,
            // copied as new view models.
            _taskView.ChosenHardwareResources = taskTemplate.Resources.Where(r => r.IsHardware).Select(r => new ResourceViewModel()
            {
                ResourceId = r.ResourceId,
                Name = r.Name,
                IsHardware = r.IsHardware
            }).ToList();

            _taskView.ChosenTaskConduct = _taskView.TaskConducts.FirstOrDefault(tc => tc.TaskConductId == taskTemplate.TaskConductID);
            _taskView.ChosenVideoConferenceType = _taskView.VideoConferenceTypes.FirstOrDefault(vct => vct.VideoConferenceTypeId == taskTemplate.VideoConferenceTypeId);
            _taskView.ShowHideCorrectTaskConductPanel();

            // Re-attaches the handlers removed above, so user changes after this point behave
            // normally again.
            AddSelectIndexChangedHandlers();
        }
        #endregion

        #region Reserve/Create/Call/Update Task
        /// <summary>
        /// Reserves a new task. It validates first (error dialog and stop), then offers the
        /// no-participants warning (No stops). It creates the Outlook appointment, sends its
        /// converted id with the reservation, and writes the returned task id into the appointment
        /// body. It then stores the request through the settings helper and closes without
        /// confirmation.
        /// </summary>
        public void ReserveTaskClicked(object sender, EventArgs e)
        {
            if (!IsValidCreateTask(out string error))
            {
                _unityDialogHelper.ShowErrorMessage(error);
                return;
            }

            if (IsWarningOnCreateTask(out string warning))
            {
                if (_unityDialogHelper.YesNoMessageBox("CreateMeeting.WarningTitle", warning) == DialogResult.No)
                {
                    return;
                }
            }

            // isReservation selects the reserved citizen role as the default role for person
            // participants.
            CreateBookingRequest createBookingRequest = GetCreateTaskRequest(isReservation: true);

            try
            {
                // The appointment is created before the server call because its converted global
                // id is sent as ExchangeId with the request.
                createBookingRequest.ExchangeId = _unityOutlookHelper.ConvertGlobalAppointmentIdToCleanObjectId(_unityOutlookHelper.CreateOutlookAppointment(createBookingRequest));

                var createdTaskId = _unityTaskService.CreateReservedTask(createBookingRequest);
                _unityOutlookHelper.AddTaskIdToCurrentAppointmentBody(createdTaskId);
            }
            catch (UnsuccessfulHttpRequestException unsuccessfulHttpRequestException)
            {
                // If the server rejects the request, the appointment just created is deleted, so
                // Outlook does not keep a booking the service never stored.
                _unityOutlookHelper.DeleteCurrentAppointment();

                string errorMessage = _unityErrorHelper.GetErrorMessageForUnsuccessFulHttpRequest(unsuccessfulHttpRequestException, "CreateMeeting.CouldNotCreateBooking");

                HandleException(unsuccessfulHttpRequestException, errorMessage);
                return;
            }

            // Reached only on success, because every catch returns. Failed requests are never
            // stored and leave the form open.
            _unitySettingsHelper.SaveCreateBookingRequestToSettings(createBookingRequest);
            CloseForm(disableConfirmationBox: true);
        }

        /// <summary>
        /// Same flow as ReserveTaskClicked but creates a called task. It also shows the waiting
        /// cursor and catches any exception, deleting the Outlook appointment in both catch paths.
        /// </summary>
        public void CreateTaskClicked(object sender, EventArgs e)
        {
            if (!IsValidCreateTask(out string error))
            {
                _unityDialogHelper.ShowErrorMessage(error);
                return;
            }

            if (IsWarningOnCreateTask(out string warning))
            {
                if (_unityDialogHelper.YesNoMessageBox("CreateMeeting.WarningTitle", warning) == DialogResult.No)
                {
                    return;
                }
            }

            CreateBookingRequest createBookingRequest = GetCreateTaskRequest(isReservation: false);

            try
            {
                _cursorHelper.SetWaitingCursor();
                createBookingRequest.ExchangeId = _unityOutlookHelper.ConvertGlobalAppointmentIdToCleanObjectId(_unityOutlookHelper.CreateOutlookAppointment(createBookingRequest));
                var createdTaskId = _unityTaskService.CreateCalledTask(createBookingRequest);
                _unityOutlookHelper.AddTaskIdToCurrentAppointmentBody(createdTaskId);
            }
            catch (UnsuccessfulHttpRequestException unsuccessfulHttpRequestException)
            {
                _unityOutlookHelper.DeleteCurrentAppointment();

                string errorMessage = _unityErrorHelper.GetErrorMessageForUnsuccessFulHttpRequest(unsuccessfulHttpRequestException, "CreateMeeting.CouldNotCreateBooking");

                HandleException(unsuccessfulHttpRequestException, errorMessage);
                return;
            }
            catch (Exception ex)
            {
                // Any other failure also removes the appointment, so Outlook and the service do
                // not disagree about whether the booking exists.
                _unityOutlookHelper.DeleteCurrentAppointment();
                HandleException(ex, "CreateMeeting.CouldNotCreateBooking");
                return;
            }
            finally
            {
                _cursorHelper.RemoveWaitingCursor();
            }

            _unitySettingsHelper.SaveCreateBookingRequestToSettings(createBookingRequest);
            CloseForm(disableConfirmationBox: true);
        }

        /// <summary>
        /// Asks the task service to call up the loaded task. Only on success does it mark the local
        /// copy as called, hide the button and show an info message. Both catch paths return, so a
        /// failure leaves the status and the button unchanged.
        /// </summary>
        public void CallUpButtonClicked(object sender, EventArgs e)
        {
            try
            {
                _cursorHelper.SetWaitingCursor();
                // Wired only in update mode, where Initialize has loaded _currentTask through
                // InsertValuesForTask.
                _unityTaskService.CallUpTask(_currentTask.TaskId);
            }
            catch (UnsuccessfulHttpRequestException unsuccessfulHttpRequestException)
            {
                string errorMessage = _unityErrorHelper.GetErrorMessageForUnsuccessFulHttpRequest(unsuccessfulHttpRequestException, "TaskView.CouldNotCallUpBooking");

                HandleException(unsuccessfulHttpRequestException, errorMessage);
                return;
            }
            catch (Exception ex)
            {
                HandleException(ex, "TaskView.CouldNotCallUpBooking");
                return;
            }
            finally
            {
                _cursorHelper.RemoveWaitingCursor();
            }
            // The local copy is updated, presumably so it does not have to be reloaded from the
            // service.
            _currentTask.TaskStatusId = TaskStatus.CalledTaskStatusId;
            _taskView.IsCallUpButtonShown = false;
            _dialogHelper.ShowInfoMessage("TaskView.TaskCalledHeader", "TaskView.TaskCalledMessage");
        }

        /// <summary>
        /// Saves edits to the loaded task. If the task helper reports no change, the form just
        /// closes. Otherwise the task is validated without the past-start check, the user confirms
        /// in a dialog that supplies notification types, a cancellation cause and a note, and then
        /// the service and the Outlook appointment are updated in that order.
        /// </summary>
        public void UpdateButtonClicked(object sender, EventArgs e)
        {
            UpdateBookingRequest updateBookingRequest = GetUpdateBookingRequest();

            // Unchanged edits skip validation and the confirmation dialog entirely.
            if (!_unityTaskHelper.HasTaskChanged(_currentTask, updateBookingRequest))
            {
                CloseForm(disableConfirmationBox: true);
                return;
            }

            // IsValidTask is used rather than IsValidCreateTask, so an existing task may keep a
            // start time that is already past.
            if (!IsValidTask(out string error))
            {
                _dialogHelper.ShowErrorMessage(error);
                return;
            }

            // The presenter is constructed only for its effect of wiring itself to the confirm
            // form. No reference to it is kept.
            ConfirmTaskActionForm confirmForm = new ConfirmTaskActionForm();
            new ConfirmUpdateTaskPresenter(confirmForm, _currentTask, _participants);

            if (confirmForm.ShowDialog(ConfirmTaskActionStateEnum.UpdateTask) == DialogResult.Cancel)
            {
                return;
            }

            // These values come from the confirm dialog, not from the task view, so they are set
            // only after the user has confirmed.
            updateBookingRequest.NotificationTypes = confirmForm.GetNotifcationEnum();
            updateBookingRequest.TaskCancelationCauseId = confirmForm.ChosenCancelationCause?.TaskCancellationCauseTypeId;
            updateBookingRequest.NoteContent = confirmForm.NoteText;

            try
            {
                _cursorHelper.SetWaitingCursor();

                // If the service call throws, the Outlook update and the close are skipped, and
                // the form stays open after the error is shown.
                _unityTaskService.UpdateTask(updateBookingRequest);
                _unityOutlookHelper.UpdateCurrentAppointmentByUpdateRequest(updateBookingRequest);
                CloseForm(disableConfirmationBox: true);
            }
            catch (UnsuccessfulHttpRequestException unsuccessfulHttpRequestException)
            {
                string errorMessage = _unityErrorHelper.GetErrorMessageForUnsuccessFulHttpRequest(unsuccessfulHttpRequestException, "TaskPresenter.UpdateTaskFailed");
                HandleException(unsuccessfulHttpRequestException, errorMessage);
            }
            finally
            {
                _cursorHelper.RemoveWaitingCursor();
            }
        }

        private UpdateBookingRequest GetUpdateBookingRequest()
        {
            // PersonGroupId takes the first participant whose type is exactly PersonGroup.
            // Participants takes only the person-flagged ones, with the non-reserved citizen role
            // as default.
            return new UpdateBookingRequest()
            {
                TaskId = _currentTaskGuid.Value,
                Title = _taskView.Title,
                Description = _taskView.Description,
                StartDateTime = _taskView.StartDateTime,
                EndDateTime = _taskView.EndDateTime,
                DepartmentId = _taskView.ChosenDepartment.DepartmentId,
                SecondaryResources = _taskView.ChosenHardwareResources.Select(x => x.ResourceId).ToList(),
                PersonGroupId = _participants.FirstOrDefault(p => p.ParticipantTypeEnum == ParticipantTypeEnum.PersonGroup)?.Id,
                Participants = GetPersonParticipants(false),
                ClientApplicationName = ClientApplicationEnum.V2_OutlookAddin
            };
        }
        #endregion

        #region ParticipantsTextBox Event Handlers and Helper methods
        /// <summary>
        /// Opens the add-participants dialog for the chosen department and task form and passes
        /// whether person participants already exist. On OK, it takes the dialog's task form (which
        /// may differ) and appends the selected participants.
        /// </summary>
        public void ToButtonClicked(object sender, EventArgs e)
        {
            AddMoreParticipantsForm addParticipantsForm = new AddMoreParticipantsForm(_taskView.ChosenDepartment.DepartmentId)
            {
                TaskFormId = _taskView.ChosenTaskForm.TaskFormId,
                MeetingFormHasPersonParticipants = _participants.Any(p => p.ParticipantTypeEnum.IsFlagSet(ParticipantTypeEnum.Person))
            };

            if (addParticipantsForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog can change the task form, so the view selection is re-synced from the
                // loaded list by the returned id.
                _taskView.ChosenTaskForm = _taskView.TaskForms.First(tf => tf.TaskFormId == addParticipantsForm.TaskFormId);

                AddParticiapnts(addParticipantsForm.SelectedParticipants);
            }
        }

        /// <summary>
        /// Asks for confirmation only when _hasFormChanged is set. Answering No cancels the close.
        /// CloseForm removes this handler after a successful submit so that no prompt appears then.
        /// </summary>
        public void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (_hasFormChanged)
            {
                var dialogCloseResult = _dialogHelper.YesNoMessageBox("CreateMeeting.AreYouSureYouWantToCloseHeader", "CreateMeeting.AreYouSureYouWantToClose");
                e.Cancel = dialogCloseResult == DialogResult.No;
            }
        }

        /// <summary>
        /// Async void wrapper for the view's event, delegating to
        /// ParticipantsPreviewKeyDownInternal, which returns an awaitable Task.
        /// </summary>
        public async void ParticipantsPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            await ParticipantsPreviewKeyDownInternal(sender, e);
        }

        /// <summary>
        /// On Tab or Enter, takes the text between the last semicolon before the cursor and the
        /// cursor as an identifier and looks it up. For example, with "Ann; 12345" and the cursor
        /// at 10, the last ';' is at index 3, so the start is 4, and Substring(4, 6).Trim() gives
        /// "12345".
        /// </summary>
        internal async Task ParticipantsPreviewKeyDownInternal(object sender, PreviewKeyDownEventArgs e)
        {
            string selectedParticipantsText = _taskView.ParticipantsFieldText;
            if (string.IsNullOrWhiteSpace(selectedParticipantsText))
            {
                return;
            }

            int cursorPosition = _taskView.ParticipantsFieldCursorPosition;

            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Enter:
                    // A lookup is already running, so this key press is ignored instead of
                    // starting another search.
                    if (_isSearching)
                    {
                        return;
                    }
                    _isSearching = true;

                    // LastIndexOf returns -1 when there is no semicolon, so adding 1 makes the
                    // start 0 for the first entry.
                    int nearestSemiColonIndex = selectedParticipantsText.Substring(0, cursorPosition).LastIndexOf(';') + 1;
                    string civilRegistrationIdentifier = selectedParticipantsText.Substring(nearestSemiColonIndex, cursorPosition - nearestSemiColonIndex).Trim();

                    if (civilRegistrationIdentifier.Length == 0)
                    {
                        _isSearching = false;
                        return;
                    }

                    // An identifier already held by a participant is not looked up again, which
                    // prevents duplicates.
                    if (_participants.Any(p => p.CivilRegistrationIdentifier == civilRegistrationIdentifier))
                    {
                        _isSearching = false;
                        return;
                    }

                    // _isSearching is reset after the await. CivilRegistrationIdentifierEntered
                    // catches only HTTP failures, so any other exception skips this reset.
                    await CivilRegistrationIdentifierEntered(civilRegistrationIdentifier);

                    _isSearching = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Makes Backspace and Delete remove a whole participant entry instead of one character,
        /// whenever the cursor sits just after a semicolon or inside an entry that ends in one.
        /// Otherwise the key is left alone.
        /// </summary>
        public void ParticipantsKeyDown(object sender, KeyEventArgs e)
        {
            string selectedParticipantsText = _taskView.ParticipantsFieldText;

            if (string.IsNullOrWhiteSpace(selectedParticipantsText))
            {
                return;
            }

            int cursorPosition = _taskView.ParticipantsFieldCursorPosition;

            switch (e.KeyCode)
            {
                // At position 0 there is nothing before the cursor, so the key falls through
                // unhandled.
                case Keys.Back:
                    if (cursorPosition == 0)
                    {
                        return;
                    }
                    else if (selectedParticipantsText[cursorPosition - 1] == ';')
                    {
                        // Cursor right after a ';': the entry ending at that ';' is removed. For
                        // "Ann; Bob; " with the cursor at 9, Substring(0, 7) is "Ann; Bo", the
                        // start is 3 + 1 = 4, and the length is 9 - 4 - 1 = 4, giving " Bob".
                        // Math.Max keeps the length non-negative when the cursor is at 1.
                        int previousSemiColonIndex = selectedParticipantsText.Substring(0, Math.Max(0, cursorPosition - 2)).LastIndexOf(';') + 1;
                        int substringLenght = cursorPosition - previousSemiColonIndex - 1;

                        DeleteParticipantBetweenSubstringStartAndLenght(selectedParticipantsText, substringStart: previousSemiColonIndex, substringLenght: substringLenght);

                        e.Handled = true;
                    }
                    else if (selectedParticipantsText.IndexOf(';', cursorPosition) != -1)
                    {
                        // The cursor is inside an entry followed by a ';'. The entry spans from
                        // just after the previous ';' up to that next ';'. For the same text with
                        // the cursor at 6, the start is 4 and the next ';' is at 8, so the length
                        // is 4.
                        int previousSemiColonIndex = selectedParticipantsText.Substring(0, cursorPosition).LastIndexOf(';') + 1;
                        int nearestSemiColonIndex = selectedParticipantsText.IndexOf(';', cursorPosition);

                        DeleteParticipantBetweenSubstringStartAndLenght(selectedParticipantsText, substringStart: previousSemiColonIndex, substringLenght: nearestSemiColonIndex - previousSemiColonIndex);

                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    // Delete uses the same span rule as Backspace inside an entry. If no ';'
                    // follows the cursor, the key is left to the control.
                    if (selectedParticipantsText.IndexOf(';', cursorPosition) != -1)
                    {
                        int previousSemiColonIndex = selectedParticipantsText.Substring(0, cursorPosition).LastIndexOf(';') + 1;
                        int nearestSemiColonIndex = selectedParticipantsText.IndexOf(';', cursorPosition);

                        DeleteParticipantBetweenSubstringStartAndLenght(selectedParticipantsText, substringStart: previousSemiColonIndex, substringLenght: nearestSemiColonIndex - previousSemiColonIndex);

                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends to the participant list and writes each display value plus "; " to the end of
        /// the text, keeping the separator format the key handlers parse.
        /// </summary>
        private void AddParticiapnts(List<Participant> participants)
        {
            _participants.AddRange(participants);

            foreach (var participant in participants)
            {
                _taskView.ParticipantsFieldText += participant.DisplayValue + "; ";
            }
        }

        /// <summary>
        /// Removes one entry from both the participant list and the text. The span's trimmed text
        /// is matched against DisplayValue, and the span plus the one following character (the ';')
        /// is cut out of the text.
        /// </summary>
        private void DeleteParticipantBetweenSubstringStartAndLenght(string selectedParticipantsText, int substringStart, int substringLenght)
        {
            var displayValue = selectedParticipantsText.Substring(substringStart, substringLenght).Trim();

            // RemoveAll removes every participant whose display value equals the entry, so
            // identical display values all disappear together.
            _participants.RemoveAll(sp => sp.DisplayValue == displayValue);

            // For "Ann; Bob; " with start 4 and length 4, Remove(4, 5) removes " Bob;" and leaves
            // "Ann; ". The cursor is then placed at 4, where the entry began.
            _taskView.ParticipantsFieldText = _taskView.ParticipantsFieldText.Remove(substringStart, substringLenght + 1);
            _taskView.ParticipantsFieldCursorPosition = substringStart;
        }
        #endregion

        /// <summary>
        /// Converts the person-flagged participants into task participant DTOs. A participant's own
        /// role type is kept if set, and otherwise the reserved or non-reserved citizen role is
        /// used.
        /// </summary>
        private List<TaskParticipantDto> GetPersonParticipants(bool isReservation)
        {
            Guid taskPersonStatusLinkRoleTypeId = isReservation ? TaskPersonStatusLinkRoleTypeConsts.CitizenReserved : TaskPersonStatusLinkRoleTypeConsts.Citizen;

            return _participants.Where(p => p.ParticipantTypeEnum.IsFlagSet(ParticipantTypeEnum.Person)).Select(p => new TaskParticipantDto()
            {
                PersonStatusId = p.Id,
                TaskPersonStatusLinkRoleTypeId = p.TaskPersonStatusLinkRoleTypeId ?? taskPersonStatusLinkRoleTypeId
            }).ToList();
        }

        /// <summary>
        /// Builds the create request from the view and the participants. Phone and video fields are
        /// filled only when the chosen conduct calls for them, and the settings of a chosen
        /// template are copied on top.
        /// </summary>
        private CreateBookingRequest GetCreateTaskRequest(bool isReservation)
        {
            // An empty title falls back to the task type name. The phone number is sent only for
            // telephone conduct with the citizen-calls box checked. The video type is sent only
            // for video conduct, and the link only when that type is Other.
            CreateBookingRequest createTaskDto = new CreateBookingRequest()
            {
                Title = string.IsNullOrWhiteSpace(_taskView.Title) ? _taskView.ChosenTaskType.Name : _taskView.Title,
                Description = _taskView.Description,
                StartDateTime = _taskView.StartDateTime,
                EndDateTime = _taskView.EndDateTime,
                DepartmentId = _taskView.ChosenDepartment.DepartmentId,
                TaskConductId = _taskView.ChosenTaskConduct.TaskConductId,
                InterviewContactShouldCitizenCall = _taskView.ChosenTaskConduct.TaskConductId == TaskConduct.TelephoneTaskConductId && _taskView.IsCitizenCallsCaseworkerChecked,
                InterviewContactPhoneNumber = _taskView.ChosenTaskConduct.TaskConductId == TaskConduct.TelephoneTaskConductId && _taskView.IsCitizenCallsCaseworkerChecked
                    ? _taskView.ResponsibleCaseworkerPhone : null,
                TaskTypeId = _taskView.ChosenTaskType.TaskTypeId,
                TaskTypeVariantId = _taskView.ChosenTaskTypeVariant?.TaskTypeVariantId,
                TaskFormId = _taskView.ChosenTaskForm.TaskFormId,
                ResponsibleResourceId = PreferenceStore.ResourceId.Value,
                SecondaryResources = _taskView.ChosenHardwareResources.Select(x => x.ResourceId).ToList(),
                Participants = GetPersonParticipants(isReservation),
                PersonGroupId = _participants.FirstOrDefault(p => p.ParticipantTypeEnum == ParticipantTypeEnum.PersonGroup)?.Id,
                VideoConferenceTypeId = _taskView.ChosenTaskConduct.TaskConductId == TaskConduct.VideoTaskConductId ? _taskView.ChosenVideoConferenceType.VideoConferenceTypeId : (Guid?)null,
                VideoConferenceLink = _taskView.ChosenTaskConduct.TaskConductId == TaskConduct.VideoTaskConductId && _taskView.ChosenVideoConferenceType.VideoConferenceTypeId == VideoConferenceType.Other ? _taskView.VideoConferenceMeetingLinkText : null,
                ClientApplicationEnum = ClientApplicationEnum.V2_OutlookAddin
            };

            // Rebooking and cancellation settings come only from a template. Without one they keep
            // the request's defaults, and a missing CancellationPossible becomes false.
            if (_taskView.ChosenTaskTemplate != null)
            {
                var taskTemplate = _taskView.ChosenTaskTemplate;
                createTaskDto.AcceptRebooking = taskTemplate.AcceptRebooking;
                createTaskDto.DaysToRebooking = taskTemplate.DaysToRebooking;
                createTaskDto.CancellationPossible = taskTemplate.CancellationPossible.GetValueOrDefault(false);
                createTaskDto.CancellationDeadline = taskTemplate.CancellationDeadline;
            }

            return createTaskDto;
        }

        /// <summary>
        /// Adds the create-only rule that the start must not be in the past, then applies the
        /// shared IsValidTask rules. The first failure's resource key is returned.
        /// </summary>
        private bool IsValidCreateTask(out string errorMessage)
        {
            errorMessage = null;

            if (_taskView.StartDateTime < DateTime.Now)
            {
                errorMessage = "CreateMeeting.StartDateBeforeDateTimeNow";
                return false;
            }

            return IsValidTask(out errorMessage);
        }

        /// <summary>
        /// The only warning is an empty participant list, and groups count as participants too. The
        /// caller lets the user continue past it by answering Yes.
        /// </summary>
        private bool IsWarningOnCreateTask(out string warningMessage)
        {
            warningMessage = null;

            if (_participants.Count == 0)
            {
                warningMessage = "CreateMeeting.WarningNoParticipants";
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the rules shared by create and update in a fixed order and returns the resource
        /// key of the first failure. Start must be strictly before end, so equal times fail. Type,
        /// form, department and conduct must be chosen.
        /// </summary>
        private bool IsValidTask(out string errorMessage)
        {
            errorMessage = null;

            if (_taskView.StartDateTime >= _taskView.EndDateTime)
            {
                errorMessage = "CreateMeeting.EndDateTimeBeforeStartDateTime";
                return false;
            }

            if (_taskView.ChosenTaskType == null)
            {
                errorMessage = "CreateMeeting.NoTaskTypeSelected";
                return false;
            }

            if (_taskView.ChosenTaskForm == null)
            {
                errorMessage = "CreateMeeting.NoTaskFormSelected";
                return false;
            }
            if (_taskView.ChosenDepartment == null)
            {
                errorMessage = "CreateMeeting.NoDepartmentSelected";
                return false;
            }
            // Every form other than the common one allows at most one person participant. Groups
            // are not counted here.
            if (_taskView.ChosenTaskForm.TaskFormId != TaskForm.CommonTaskFormId)
            {
                if (_participants.Count(p => p.ParticipantTypeEnum.IsFlagSet(ParticipantTypeEnum.Person)) > 1)
                {
                    errorMessage = "CreateMeeting.MultipleParticipantsNotAllowedOnThisTaskForm";
                    return false;
                }
            }

            // The conduct checks form one else-if chain, so at most one conduct-specific rule is
            // applied: a valid phone for telephone with citizen-calls checked, a chosen type for
            // video, and a well-formed absolute link for the Other video type.
            if (_taskView.ChosenTaskConduct == null)
            {
                errorMessage = "CreateMeeting.NoTaskConductSelected";
                return false;
            }
            else if (_taskView.ChosenTaskConduct.TaskConductId == TaskConduct.TelephoneTaskConductId && _taskView.IsCitizenCallsCaseworkerChecked &&
                !Validator.IsValidPhoneNumber(_taskView.ResponsibleCaseworkerPhone))
            {
                errorMessage = "CreateMeeting.NoValidPhoneNumberProvided";
                return false;
            }
            else if (_taskView.ChosenTaskConduct.TaskConductId == TaskConduct.VideoTaskConductId && _taskView.ChosenVideoConferenceType == null)
            {
                errorMessage = "CreateMeeting.NoVideoConferenceTypeSelected";
                return false;
            }
            else if (_taskView.ChosenTaskConduct.TaskConductId == TaskConduct.VideoTaskConductId && _taskView.ChosenVideoConferenceType?.VideoConferenceTypeId == VideoConferenceType.Other)
            {
                // The link must parse as an absolute URI. A blank link fails before the parse is
                // tried.
                if (string.IsNullOrWhiteSpace(_taskView.VideoConferenceMeetingLinkText) || !Uri.IsWellFormedUriString(_taskView.VideoConferenceMeetingLinkText, UriKind.Absolute))
                {
                    errorMessage = "CreateMeeting.InvalidMeetingLink";
                    return false;
                }
            }

            return true;
        }

        #region InsertStandardValues
        /// <summary>
        /// Picks a starting department and rooms. With exactly one department, the rooms for the
        /// current selection are loaded, and saved rooms are reused if the saved department
        /// matches. With several, a saved department still in the list is selected. Otherwise the
        /// To button and the participants field stay disabled until DepartmentSelected enables
        /// them.
        /// </summary>
        private async Task HandleDepartments()
        {
            if (_taskView.Departments.Count == 1)
            {
                await GetAvailableHardwareResources();

                // Saved meeting rooms are preselected only if they appear among the rooms
                // currently bookable, because the filter runs against the fetched list.
                if (_unitySettingsHelper.HasMeetingRequestBeenSaved && _taskView.ChosenDepartment.DepartmentId == _unitySettingsHelper.SavedDepartmentId)
                {
                    _taskView.ChosenHardwareResources = _taskView.HardwareResources.Where(hr => _unitySettingsHelper.SavedMeetingRoomIds.Any(mr => mr == hr.ResourceId)).ToList();
                }

                _taskView.IsParticipantsFieldEnabled = true;
            }
            else if (_unitySettingsHelper.HasMeetingRequestBeenSaved && _taskView.Departments.Any(d => d.DepartmentId == _unitySettingsHelper.SavedDepartmentId))
            {
                // Selecting the saved department here happens before the selection handlers are
                // attached, so DepartmentSelected does not run, and the rooms are fetched
                // explicitly.
                _taskView.ChosenDepartment = _taskView.Departments.First(d => d.DepartmentId == _unitySettingsHelper.SavedDepartmentId);
                await GetAvailableHardwareResources();

                _taskView.ChosenHardwareResources = _taskView.HardwareResources.Where(hr => _unitySettingsHelper.SavedMeetingRoomIds.Any(mr => mr == hr.ResourceId)).ToList();
            }
            else
            {
                // No department is chosen yet, so person search and the add-participants dialog
                // are disabled.
                _taskView.IsToButtonEnabled = false;
                _taskView.IsParticipantsFieldEnabled = false;
            }
        }

        /// <summary>
        /// Reloads the bookable meeting rooms for the chosen department and the view's current
        /// start and end times. It passes the loaded task's id in update mode and null in create
        /// mode. Without a department it does nothing.
        /// </summary>
        private async Task GetAvailableHardwareResources()
        {
            if (_taskView.ChosenDepartment == null)
            {
                return;
            }

            _taskView.HardwareResources = await _unityResourceService.GetBookableMeetingRoomsByDepartmentIdAsync(_taskView.ChosenDepartment.DepartmentId, _taskView.StartDateTime, _taskView.EndDateTime, _currentTask?.TaskId);
        }

        /// <summary>
        /// Applies create-mode defaults. If a request was saved earlier, its task form, its task
        /// type if still listed, and its variant if still offered for that type and department are
        /// reselected. Otherwise the individual task form is used. Conduct always defaults to
        /// personal and the video type to Microsoft Teams.
        /// </summary>
        private async Task InsertStandardValues()
        {
            if (_unitySettingsHelper.HasMeetingRequestBeenSaved)
            {
                _taskView.ChosenTaskForm = _taskView.TaskForms.First(tf => tf.TaskFormId == _unitySettingsHelper.SavedTaskFormId);

                // The saved type may no longer be in the list, and then no type, variant or list
                // of variants is set.
                if (_taskView.TaskTypes.Any(tt => tt.TaskTypeId == _unitySettingsHelper.SavedTaskTypeId))
                {
                    _taskView.ChosenTaskType = _taskView.TaskTypes.First(tt => tt.TaskTypeId == _unitySettingsHelper.SavedTaskTypeId);

                    // Variants need a department. With none chosen, the list is left empty until a
                    // later department selection reloads it.
                    if (_taskView.ChosenDepartment != null)
                    {
                        _taskView.TaskTypeVariants = await _unityTaskTypeVariantService.GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(_taskView.ChosenTaskType.TaskTypeId, _taskView.ChosenDepartment.DepartmentId);

                        if (_unitySettingsHelper.SavedTaskTypeVariantId.HasValue && _taskView.TaskTypeVariants.Any(ttv => ttv.TaskTypeVariantId == _unitySettingsHelper.SavedTaskTypeVariantId))
                        {
                            _taskView.ChosenTaskTypeVariant = _taskView.TaskTypeVariants.First(ttv => ttv.TaskTypeVariantId == _unitySettingsHelper.SavedTaskTypeVariantId);
                        }
                    }
                }
            }
            else
            {
                // Without a saved request, the individual task form is preselected.
                _taskView.ChosenTaskForm = _taskView.TaskForms.First(tf => tf.TaskFormId == TaskForm.IndividualTaskFormId);
            }

            // These two defaults are applied in both branches, so a conduct and a video type are
            // always chosen in create mode.
            _taskView.ChosenTaskConduct = _taskView.TaskConducts.First(tc => tc.TaskConductId == TaskConduct.PersonalTaskConductId);
            _taskView.ChosenVideoConferenceType = _taskView.VideoConferenceTypes.First(vct => vct.VideoConferenceTypeId == VideoConferenceType.MicrosoftTeams);
        }
        #endregion

        #region Update Task -> InsertTaskForm
        /// <summary>
        /// Loads the task, fills every view field from it, and then locks the fields that cannot
        /// change after creation. The variant request starts right after the task arrives and is
        /// awaited near the end, overlapping with the rest of the work.
        /// </summary>
        private async Task InsertValuesForTask(Guid taskId)
        {
            _currentTask = await _unityTaskService.GetTaskById(taskId);
            var fetchTaskTypeVariants = _unityTaskTypeVariantService.GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(_currentTask.TaskTypeId, _currentTask.DepartmentId);

            _taskView.Title = _currentTask.Title;
            _taskView.Description = _currentTask.Description;
            _taskView.ChosenTaskForm = _taskView.TaskForms.First(tf => tf.TaskFormId == _currentTask.TaskFormId);
            _taskView.ChosenTaskConduct = _taskView.TaskConducts.First(tc => tc.TaskConductId == _currentTask.TaskConductId);
            _taskView.ChosenDepartment = _taskView.Departments.First(d => d.DepartmentId == _currentTask.DepartmentId);

            // A person group is added before the persons, so it appears first in the participants
            // text.
            if (_currentTask.PersonGroup != null)
            {
                AddParticiapnts(new List<Participant>() { new Participant() { Id = _currentTask.PersonGroup.PersonGroupId, Name = _currentTask.PersonGroup.Name, ParticipantTypeEnum = ParticipantTypeEnum.PersonGroup } });
            }
            // A person with a blank identifier becomes a UserName participant shown by online
            // username. Everyone else becomes a Citizen shown by first and last name.
            AddParticiapnts(_currentTask.Persons.Select
                (p => new Participant()
                {
                    Id = p.PersonStatusId,
                    CivilRegistrationIdentifier = p.Cpr,
                    Name = string.IsNullOrWhiteSpace(p.Cpr) ? p.OnlineUsername : p.FirstName + " " + p.LastName,
                    ParticipantTypeEnum = string.IsNullOrWhiteSpace(p.Cpr) ? ParticipantTypeEnum.UserName : ParticipantTypeEnum.Citizen
                }).ToList());

            // Times are set before the room fetch, because GetAvailableHardwareResources queries
            // by the view's start and end times.
            _taskView.StartDateTime = _currentTask.StartTime;
            _taskView.EndDateTime = _currentTask.EndTime;
            _taskView.ChosenTaskType = _taskView.TaskTypes.First(tt => tt.TaskTypeId == _currentTask.TaskTypeId);
            await GetAvailableHardwareResources();
            _taskView.ChosenHardwareResources = _taskView.HardwareResources.Where(hr => _currentTask.MeetingRoomIds.Contains(hr.ResourceId)).ToList();
            // Call up is offered only while the task is still in the created status.
            _taskView.IsCallUpButtonShown = _currentTask.TaskStatusId == TaskStatus.CreatedTaskStatusId;
            _taskView.TaskTypeVariants = await fetchTaskTypeVariants;

            if (_currentTask.TaskTypeVariantId != null)
            {
                _taskView.ChosenTaskTypeVariant = _taskView.TaskTypeVariants.First(ttv => ttv.TaskTypeVariantId == _currentTask.TaskTypeVariantId);
            }

            // A missing phone number or video link is shown as an empty string rather than null.
            _taskView.ResponsibleCaseworkerPhone = !string.IsNullOrWhiteSpace(_currentTask.InterviewContactPhoneNumber) ? _currentTask.InterviewContactPhoneNumber : string.Empty;
            _taskView.IsCitizenCallsCaseworkerChecked = _currentTask.InterviewContactShouldCitizenCall;

            // Tasks without a video type still get Microsoft Teams preselected, matching the
            // create-mode default.
            if (_currentTask.VideoConferenceTypeId != null)
            {
                _taskView.ChosenVideoConferenceType = _taskView.VideoConferenceTypes.First(vct => vct.VideoConferenceTypeId == _currentTask.VideoConferenceTypeId);
                _taskView.VideoConferenceMeetingLinkText = !string.IsNullOrWhiteSpace(_currentTask.VideoConferenceLink) ? _currentTask.VideoConferenceLink : string.Empty;
            }
            else
            {
                _taskView.ChosenVideoConferenceType = _taskView.VideoConferenceTypes.First(vct => vct.VideoConferenceTypeId == VideoConferenceType.MicrosoftTeams);
            }

            // Form, type, variant, conduct, phone and video fields are read-only for an existing
            // task. Participants stay editable only on the common task form.
            _taskView.TaskFormEnabled = false;
            _taskView.TaskTypeEnabled = false;
            _taskView.TaskTypeVariantEnabled = false;
            _taskView.TaskConductEnabled = false;
            _taskView.IsParticipantsFieldEnabled = _currentTask.TaskFormId == TaskForm.CommonTaskFormId;
            _taskView.ArePhoneConductFieldsEnabled = false;
            _taskView.AreVideoConferenceTypeFieldsEnabled = false;
        }
        #endregion

        /// <summary>
        /// Reloads the variant list when both a task type and a department are chosen. As async
        /// void, its callers cannot await it, so the list may update after they return.
        /// </summary>
        private async void TaskTypeOrDepartmentChanged()
        {
            if (_taskView.ChosenTaskType != null && _taskView.ChosenDepartment != null)
            {
                _taskView.TaskTypeVariants = await _unityTaskTypeVariantService.GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(_taskView.ChosenTaskType.TaskTypeId, _taskView.ChosenDepartment.DepartmentId);
            }
        }

        /// <summary>
        /// With disableConfirmationBox, the closing handler is removed first, so the view closes
        /// without the unsaved-changes prompt. It is never re-added for this instance.
        /// </summary>
        private void CloseForm(bool disableConfirmationBox)
        {
            if (disableConfirmationBox)
            {
                RemoveFormCloseEventHandler();
            }

            _taskView.CloseForm();
        }

        /// <summary>
        /// Checks whether a person lookup may run, showing an error dialog for the first failed
        /// check. A department must be chosen, the identifier must be exactly 10 characters, and a
        /// non-common form must not already hold a person participant.
        /// </summary>
        private bool CanFetchPersonByCivilRegistrationIdentifier(string civilRegistrationIdentifier)
        {
            if (_taskView.ChosenDepartment == null)
            {
                _unityDialogHelper.ShowErrorMessage("CreateMeeting.PersonSearchNoDepartmentSelected");
                return false;
            }
            // A null identifier also fails, because null?.Length yields null, which is not equal
            // to 10.
            if (civilRegistrationIdentifier?.Length != 10)
            {
                _unityDialogHelper.ShowErrorMessage("CreateMeeting.InvalidCivilRegistrationIdentifier");
                return false;
            }
            // This matches IsValidTask's limit of one person on non-common forms, but it refuses
            // the lookup before a second person could be added.
            if (_taskView.ChosenTaskForm.TaskFormId != TaskForm.CommonTaskFormId)
            {
                if (_participants.Any(p => p.ParticipantTypeEnum.IsFlagSet(ParticipantTypeEnum.Person)))
                {
                    _unityDialogHelper.ShowErrorMessage("CreateMeeting.MultipleParticipantsNotAllowedOnThisTaskForm");
                    return false;
                }
            }

            return true;
        }
    }
}
