/*
 * Sets up the add-in at startup and watches the default Outlook calendar for Planner appointments.
 * When a changed appointment's times differ from its Planner task, the move dialog opens. A move
 * or delete of such an appointment is held back and passed to CancelMeeting, which deletes the
 * appointment only after the cancel dialog returns OK. _appointmentBeingDeleted links these two
 * paths, so the add-in's own delete is not intercepted.
 */
using Planner.OutlookAddin.ApiServices;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Logging;
using Planner.OutlookAddin.Presenters;
using Planner.OutlookAddin.Views;
using System;
using System.Configuration;
using System.Net.Http;
using System.Windows.Forms;
using Unity;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Planner.OutlookAddin
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// These are kept in fields so the same COM objects stay referenced while their events must
        /// fire, and so shutdown can unsubscribe from them.
        /// </summary>
        private Outlook.Folder _calendar;
        private Outlook.Items _calendarItems;
        /// <summary>
        /// Set just before CancelMeeting calls Delete, so Calendar_BeforeItemMove lets that delete
        /// through instead of cancelling it and opening a second dialog; CancelMeeting's finally
        /// clears it.
        /// </summary>
        private Outlook.AppointmentItem _appointmentBeingDeleted;

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            var container = UnityContainer.Container;

            // Registered as one instance, so the section is read from the config once, at startup.
            container.RegisterInstance<IEnvironmentOptionsConfigSection>(
                (EnvironmentOptionsConfigSection)ConfigurationManager.GetSection(EnvironmentOptionsConfigSection.SectionName));
            container.RegisterType<IAddInLogger, AddInLogger>();

            // Plain RegisterType registrations are transient in Unity: each Resolve builds a new
            // instance.
            container.RegisterType<IApiServiceHelper, ApiServiceHelper>();
            container.RegisterType<IOutlookHelper, OutlookHelper>();
            container.RegisterType<ISettingsHelper, SettingsHelper>();
            container.RegisterType<ICursorHelper, CursorHelper>();
            container.RegisterType<IDialogHelper, DialogHelper>();
            container.RegisterType<IErrorHelper, ErrorHelper>();
            container.RegisterType<IAdfsHelper, AdfsHelper>();
            container.RegisterType<ITaskHelper, TaskHelper>();
            container.RegisterType<IEnvironmentHelper, EnvironmentHelper>();
            container.RegisterType<IActionHelper, ActionHelper>();

            // Created when a service is resolved, as it reads the bearer token of that moment
            container.RegisterFactory<HttpClient>(c => new PlannerHttpClient());

            // These build their own HttpClient, as they run before there is a bearer token
            container.RegisterFactory<ICheckConnectionService>(c => new CheckConnectionService(c.Resolve<IAddInLogger>()));
            container.RegisterType<IDepartmentAdfsService, DepartmentAdfsService>();
            container.RegisterType<IAuthService, AuthService>();

            container.RegisterType<IUserPreferenceService, UserPreferenceService>();
            container.RegisterType<ILocalizationService, LocalizationService>();
            container.RegisterType<ISystemLogService, SystemLogService>();
            container.RegisterType<IDepartmentService, DepartmentService>();
            container.RegisterType<IInterviewDeadlineService, InterviewDeadlineService>();
            container.RegisterType<IPersonGroupService, PersonGroupService>();
            container.RegisterType<IPersonService, PersonService>();
            container.RegisterType<IResourceService, ResourceService>();
            container.RegisterType<ITaskCancelationCauseTypeService, TaskCancelationCauseTypeService>();
            container.RegisterType<ITaskConductService, TaskConductService>();
            container.RegisterType<ITaskFormService, TaskFormService>();
            container.RegisterType<ITaskPersonStatusLinkRoleTypeService, TaskPersonStatusLinkRoleTypeService>();
            container.RegisterType<ITaskService, TaskService>();
            container.RegisterType<ITaskTemplateService, TaskTemplateService>();
            container.RegisterType<ITaskTypeService, TaskTypeService>();
            container.RegisterType<ITaskTypeVariantService, TaskTypeVariantService>();
            container.RegisterType<IVideoConferenceTypeService, VideoConferenceTypeService>();

            // Runs once before the calendar handlers are attached; the returned option is
            // discarded here.
            container.Resolve<IEnvironmentHelper>().GetSelectedOption();

            // The session's default calendar; its Items collection raises ItemChange, and the
            // folder raises BeforeItemMove.
            _calendar = (Outlook.Folder)Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
            _calendarItems = _calendar.Items;
            _calendarItems.ItemChange += CalendarItems_ItemChange;
            _calendar.BeforeItemMove += Calendar_BeforeItemMove;
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            _calendarItems.ItemChange -= CalendarItems_ItemChange;
            _calendar.BeforeItemMove -= Calendar_BeforeItemMove;
        }

        /// <summary>
        /// Runs for every calendar item change, including the add-in's own saves. This is async
        /// void, so no caller could observe a failure; failures are caught and logged here.
        /// </summary>
        private async void CalendarItems_ItemChange(object item)
        {
            try
            {
                // Each check short-circuits: anything that isn't an appointment, and any
                // appointment without a task id, returns before the permission check is awaited.
                if (!(item is Outlook.AppointmentItem appointment)
                    || !UnityContainer.Resolve<IOutlookHelper>().TryGetTaskIdFromAppointmentBody(appointment.Body, out var taskId)
                    || !await UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction())
                {
                    return;
                }

                // The add-in's own saves (the TaskId after create, the update job) leave the times as the task has them
                var task = await UnityContainer.Resolve<ITaskService>().GetTaskById(taskId);
                // Example: a task at 10:00–11:00 dragged to 13:00–14:00 differs, so the move
                // dialog opens; a save that keeps 10:00–11:00 returns here.
                if (task.StartTime == appointment.Start && task.EndTime == appointment.End)
                {
                    return;
                }

                // The presenter gets the form, the task id and the appointment's new times, and no
                // reference to it is kept here; ShowDialog blocks until the form closes.
                var moveTaskForm = new MoveTaskForm();
                new ConfirmTaskMovePresenter(moveTaskForm, taskId, appointment.Start, appointment.End);
                moveTaskForm.ShowDialog();
            }
            catch (Exception exception)
            {
                UnityContainer.Resolve<IAddInLogger>().WriteError("Could not move the meeting", exception);
            }
        }

        /// <summary>
        /// The ref cancel flag counts only while this handler runs, so it is set before
        /// CancelMeeting is called. CancelMeeting returns at its first await and shows its dialog
        /// afterwards.
        /// </summary>
        private void Calendar_BeforeItemMove(object item, Outlook.MAPIFolder moveTo, ref bool cancel)
        {
            // The add-in's own delete, matched by _appointmentBeingDeleted, and appointments
            // without a task id pass through untouched.
            if (!(item is Outlook.AppointmentItem appointment)
                || appointment == _appointmentBeingDeleted
                || !UnityContainer.Resolve<IOutlookHelper>().TryGetTaskIdFromAppointmentBody(appointment.Body, out var taskId))
            {
                return;
            }

            // The appointment stays until the meeting is cancelled in Planner
            cancel = true;
            CancelMeeting(appointment, taskId);
        }

        /// <summary>
        /// Shared by the ribbon's cancel button and Calendar_BeforeItemMove.
        /// _appointmentBeingDeleted is set before Delete because a delete raises BeforeItemMove,
        /// and finally clears it on every path, including an early return. Any result other than OK
        /// keeps the appointment.
        /// </summary>
        internal async void CancelMeeting(Outlook.AppointmentItem appointment, Guid taskId)
        {
            try
            {
                if (!await UnityContainer.Resolve<IActionHelper>().IsItPossibleToDoPlannerAction())
                {
                    return;
                }

                var cancelTaskPresenter = new CancelTaskPresenter(
                    new ConfirmTaskActionForm(),
                    UnityContainer.Resolve<ITaskCancelationCauseTypeService>(),
                    UnityContainer.Resolve<ITaskService>(),
                    UnityContainer.Resolve<IInterviewDeadlineService>(),
                    UnityContainer.Resolve<ICursorHelper>(),
                    UnityContainer.Resolve<IErrorHelper>(),
                    UnityContainer.Resolve<IAddInLogger>());

                if (await cancelTaskPresenter.ShowDialogAsync(taskId) == DialogResult.OK)
                {
                    _appointmentBeingDeleted = appointment;
                    appointment.Delete();
                }
            }
            catch (Exception exception)
            {
                UnityContainer.Resolve<IAddInLogger>().WriteError("Could not cancel the meeting", exception);
            }
            finally
            {
                _appointmentBeingDeleted = null;
            }
        }

        #region VSTO generated code

        /// <summary>
        /// OnStartup calls this before it raises Startup, so both handlers are attached in time for
        /// the first Startup event.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new EventHandler(ThisAddIn_Startup);
            this.Shutdown += new EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
