/*
 * Handles the four ribbon buttons: choosing an environment, creating a meeting, opening the
 * selected Planner appointment and cancelling one. Open and cancel need a selected appointment
 * whose body yields a task id. New and open also await IsItPossibleToDoPlannerAction before
 * showing a modal TaskForm, while cancel hands off to ThisAddIn.CancelMeeting, which does that
 * check itself.
 */
using Planner.OutlookAddin.Helpers.Interfaces;
using Planner.OutlookAddin.Presenters;
using Planner.OutlookAddin.Views;
using System;

namespace Planner.OutlookAddin
{
    /// <summary>
    /// The add-in's ribbon buttons; the host calls these handlers when its buttons are clicked.
    /// </summary>
    public class Ribbon
    {
        /// <summary>
        /// Both helpers are resolved from the container on every access, not cached.
        /// </summary>
        private IActionHelper ActionHelper => UnityContainer.Resolve<IActionHelper>();
        private IOutlookHelper OutlookHelper => UnityContainer.Resolve<IOutlookHelper>();

        public async void ChooseEnvironmentButton_Click(object sender, EventArgs e)
        {
            // The presenter and the form are built fresh on each click; the form is not resolved
            // from the container.
            var environmentSelectorPresenter = new EnvironmentSelectorPresenter(
                new EnvironmentSelectorForm(),
                UnityContainer.Resolve<IEnvironmentOptionsConfigSection>(),
                UnityContainer.Resolve<ISettingsHelper>());

            await environmentSelectorPresenter.ShowDialog();
        }

        public async void NewMeetingButton_Click(object sender, EventArgs e)
        {
            if (!await ActionHelper.IsItPossibleToDoPlannerAction())
            {
                return;
            }

            // A null task id opens the form for a new task.
            new TaskForm(null).ShowDialog();
        }

        public async void OpenMeetingButton_Click(object sender, EventArgs e)
        {
            var appointment = OutlookHelper.GetSelectetedAppointment();
            // The conditions short-circuit in this order, so IsItPossibleToDoPlannerAction is
            // awaited only for an appointment that carries a task id.
            if (appointment == null
                || !OutlookHelper.TryGetTaskIdFromAppointmentBody(appointment.Body, out var taskId)
                || !await ActionHelper.IsItPossibleToDoPlannerAction())
            {
                return;
            }

            OutlookHelper.SetCurrentAppoinmentItem(appointment);
            new TaskForm(taskId).ShowDialog();
        }

        public void CancelMeetingButton_Click(object sender, EventArgs e)
        {
            var appointment = OutlookHelper.GetSelectetedAppointment();
            if (appointment == null || !OutlookHelper.TryGetTaskIdFromAppointmentBody(appointment.Body, out var taskId))
            {
                return;
            }

            Globals.ThisAddIn.CancelMeeting(appointment, taskId);
        }
    }
}
