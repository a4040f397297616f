/*
 * Drives the add-in's TaskForm against the stub API to test opening an existing meeting from the
 * ribbon, updating it, calling it up and removing a participant, plus one plain unit test of
 * TaskHelper.HasTaskChanged. Each UI test reserves a meeting through ExistingMeeting and builds a
 * script with Run<TaskForm>. It then opens the meeting with the ribbon button and runs the script,
 * which reads and changes the form through On and Do. Results are kept in locals and asserted
 * after the script ends, and the stored task is read back through meeting.Stored to check what the
 * update sent to the API.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.UserControls;
using Planner.OutlookAddin.Views;
using Planner.Domain.DTO;
using Planner.Domain.DTO.Person;
using Planner.Domain.Requests;
using Xunit;
using static Planner.Tests.Addin.MeetingFormScript;
using TaskFormIds = Planner.Domain.Constants.TaskForm;
using TaskStatus = Planner.Domain.Constants.TaskStatus;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class UpdateMeetingTests
    {
        /// <summary>
        /// Its client is handed to ExistingMeeting.Reserve to set up each meeting on the stub.
        /// </summary>
        private readonly PlannerApiFixture _fixture;

        public UpdateMeetingTests(PlannerApiFixture fixture)
        {
            _fixture = fixture;
        }

        private static void WaitFilled(TaskForm form, string title)
        {
            var taskType = Find<ComboBox>(form, "TaskTypeDropDown"); // locked once the whole task is filled in
            // Waiting for both the title and the locked task type keeps the test from acting on a
            // half-filled form.
            Until(form, () => form.Title == title && !taskType.Enabled, "form filled from the task");
        }

        /// <summary>
        /// Removes Karen, the first participant, with Backspace after her ';', presses Update and returns the confirm dialog.
        /// </summary>
        private static ConfirmTaskActionForm RemoveKarenAndUpdate(TaskForm form, string title)
        {
            WaitFilled(form, title);
            var participants = Find<TextBox>(form, "ParticipantsTextBox");
            // Relies on the first participant ending at the first ';'; if there were no ';',
            // IndexOf would give -1, the caret would go to 0 and Backspace would remove nothing.
            Do(form, () => participants.SelectionStart = participants.Text.IndexOf(';') + 1);
            Key(participants, Keys.Back);
            Until(form, () => !participants.Text.Contains("Karen"), "Karen removed");
            Click(form, "UpdateButton");
            return FormDriver.WaitFor<ConfirmTaskActionForm>();
        }

        [Fact]
        public void A8_OpenMeeting_FilledFromTask_ChangeConfirmedUpdatesTaskAndAppointment()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 301, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            // The new end is 301 days from today at 10:30; both the stored task and the Outlook
            // appointment must end there afterwards.
            var newEnd = DateTime.Today.AddDays(301).AddHours(10).AddMinutes(30);
            string participants = null;
            Guid? department = null;
            // Each flag starts opposite to the value asserted later, so a script that stops early
            // makes the assertions fail.
            bool callUpShown = false, causeShown = true, moveShown = true;

            var script = Run<TaskForm>(form =>
            {
                WaitFilled(form, "Existing 301");
                participants = On(form, () => form.ParticipantsFieldText);
                department = On(form, () => form.ChosenDepartment?.DepartmentId);
                callUpShown = On(form, () => Find<Button>(form, "CallUpButton").Visible);
                Do(form, () =>
                {
                    form.Title = "Updated 301";
                    form.EndDateTime = newEnd;
                });
                Click(form, "UpdateButton");

                var confirm = FormDriver.WaitFor<ConfirmTaskActionForm>();
                // Read before confirming: with only the title and end changed, no
                // cancellation-cause field is expected.
                causeShown = On(confirm, () => confirm.IsCancelationCauseVisible);
                Do(confirm, () =>
                {
                    confirm.ShouldInformCitizenByEmail = true;
                    // Yes in the row that the caseworker e-mail label names, as the user answers it
                    var selector = Find<CommunicationSelectorUserControl>(confirm, "CommuncationUserControl");
                    // The YesNoRadioButtons row is matched to the caseworker e-mail label by
                    // position: the row whose Top-to-Bottom span contains the label's Top.
                    var label = selector.Controls.OfType<Label>().Single(l => l.Text == "Communication.InformCaseworkersByEmail".Translate());
                    selector.Controls.OfType<YesNoRadioButtons>().Single(row => row.Top <= label.Top && label.Top < row.Bottom).SelectedValue = true;
                });
                Click(confirm, "ConfirmButton");

                // With a limit, WaitFor returns null when no MoveTaskForm appears in time, and
                // that is the expected outcome here.
                var move = FormDriver.WaitFor<MoveTaskForm>(3); // the add-in's own save of the appointment is no move
                moveShown = move != null;
                // If one does appear, it is closed on its own thread through Invoke so the script
                // can end.
                move?.Invoke(new Action(move.Close));
            });
            new Ribbon().OpenMeetingButton_Click(null, EventArgs.Empty);
            script();

            Assert.Contains("Karen Jensen", participants);
            Assert.Equal(ExistingMeeting.JobCentreNorth, department);
            Assert.True(callUpShown);
            Assert.False(causeShown);
            // The appointment is saved asynchronously, so its subject is waited for instead of
            // read once.
            Assert.True(FormDriver.WaitUntil(() => meeting.Appointment.Subject == "Updated 301"));
            var task = meeting.Stored();
            Assert.Equal("Updated 301", task.Title);
            Assert.Equal(newEnd, task.EndTime);
            Assert.True(task.InformCitizenViaEmail);
            // Both flags come from the confirm dialog: the citizen flag set directly, the
            // caseworker flag through the Yes row.
            Assert.True(task.InformCaseworkerViaEmail);
            Assert.Equal(newEnd, meeting.Appointment.End);
            Assert.False(moveShown);
        }

        [Fact]
        public void A9_CallUp_ReservedMeetingBecomesCalled()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 302, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            string message = null;
            bool callUpShownAfter = true, asked = true;

            var script = Run<TaskForm>(form =>
            {
                WaitFilled(form, "Existing 302");
                Click(form, "CallUpButton");
                // Answer closes the message box with OK and returns the text it showed, which must
                // be the called message.
                message = Answer(DialogResult.OK);
                callUpShownAfter = On(form, () => Find<Button>(form, "CallUpButton").Visible);
                Click(form, "UpdateButton"); // nothing changed: closes without asking
                // If a confirm dialog appears anyway, the form saw a change; it is cancelled and
                // the form closed so the test still reaches its assertions.
                var confirm = FormDriver.WaitFor<ConfirmTaskActionForm>(2);
                asked = confirm != null;
                if (asked)
                {
                    Click(confirm, "CancelButton");
                    Do(form, form.Close);
                }
            });
            new Ribbon().OpenMeetingButton_Click(null, EventArgs.Empty);
            script();

            Assert.Equal("TaskView.TaskCalledMessage".Translate(), message);
            Assert.False(callUpShownAfter);
            Assert.False(asked);
            // The call-up alone changes the stored status to called.
            Assert.Equal(TaskStatus.CalledTaskStatusId, meeting.Stored().TaskStatusId);
        }
    
        [Fact]
        public void A8_UpdateRules_RemovedCitizenOfCommonMeeting_NeedsCauseAndWarnsOfDeadline()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 306, 9, TaskFormIds.CommonTaskFormId, ExistingMeeting.Karen, ExistingMeeting.Lars);
            bool causeShown = false, deadlineWarning = false;
            string noCause = null;

            var script = Run<TaskForm>(form =>
            {
                var confirm = RemoveKarenAndUpdate(form, "Existing 306");
                // The causes arrive after the dialog shows, so the test waits for at least one
                // before reading the dialog or choosing a cause.
                Until(confirm, () => confirm.CancelationCauses.Count > 0, "causes loaded");
                causeShown = On(confirm, () => confirm.IsCancelationCauseVisible);
                deadlineWarning = On(confirm, () => confirm.ShowInterviewDeadlineWarning);
                // Confirming without a cause must be refused with a message; only after the first
                // cause is chosen does the second Confirm go through.
                Click(confirm, "ConfirmButton");
                noCause = Answer(DialogResult.OK);
                Do(confirm, () => confirm.ChosenCancelationCause = confirm.CancelationCauses.First());
                Click(confirm, "ConfirmButton");
            });
            new Ribbon().OpenMeetingButton_Click(null, EventArgs.Empty);
            script();

            Assert.True(causeShown);
            Assert.True(deadlineWarning); // Karen's interview deadline was met by this meeting
            Assert.Equal("ConfirmTaskUpdate.CancellationCauseRequired".Translate(), noCause);
            // Only the second participant remains once the update has reached the API.
            Assert.True(FormDriver.WaitUntil(() => meeting.Stored().Persons.Count == 1));
            Assert.Equal(ExistingMeeting.Lars, meeting.Stored().Persons.Single().PersonStatusId);
        }

        [Fact]
        public void A8_UpdateRules_RemovedCitizenOfIndividualMeeting_ConfirmsWithoutCause()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 307, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            bool causeShown = true;

            var script = Run<TaskForm>(form =>
            {
                var confirm = RemoveKarenAndUpdate(form, "Existing 307");
                causeShown = On(confirm, () => confirm.IsCancelationCauseVisible);
                ClickToClose(confirm, "ConfirmButton");
            });
            new Ribbon().OpenMeetingButton_Click(null, EventArgs.Empty);
            script();

            // For an individual meeting, removing the citizen confirms without asking for a cause.
            Assert.False(causeShown);
            Assert.True(FormDriver.WaitUntil(() => meeting.Stored().Persons.Count == 0));
        }

        [Fact]
        public void A8_HasTaskChanged_OnlyAChangedFieldCounts()
        {
            var start = new DateTime(2031, 3, 4, 9, 0, 0);
            Guid department = Guid.NewGuid(), room = Guid.NewGuid(), person = Guid.NewGuid(), group = Guid.NewGuid();
            var task = new TaskDto
            {
                Title = "T", Description = "D", StartTime = start, EndTime = start.AddHours(1), DepartmentId = department,
                MeetingRoomIds = new List<Guid> { room }, Persons = new List<PersonResponseDto> { new PersonResponseDto { PersonStatusId = person } },
                PersonGroup = new PersonGroupDto { PersonGroupId = group }
            };
            // Each call builds new lists, so each changed copy below alters only its own request.
            UpdateBookingRequest Same() => new UpdateBookingRequest
            {
                Title = "T", Description = "D", StartDateTime = start, EndDateTime = start.AddHours(1), DepartmentId = department,
                SecondaryResources = new List<Guid> { room }, Participants = new List<TaskParticipantDto> { new TaskParticipantDto { PersonStatusId = person } },
                PersonGroupId = group, NoteContent = "a note is no change"
            };
            var helper = new TaskHelper();

            Assert.False(helper.HasTaskChanged(task, Same()));
            // Five copies, each differing from the task in exactly one field: title, end, an added
            // room, no participants, no person group.
            var changed = new List<UpdateBookingRequest> { Same(), Same(), Same(), Same(), Same() };
            changed[0].Title = "U";
            changed[1].EndDateTime = start.AddHours(2);
            changed[2].SecondaryResources.Add(Guid.NewGuid());
            changed[3].Participants.Clear();
            changed[4].PersonGroupId = null;
            Assert.All(changed, request => Assert.True(helper.HasTaskChanged(task, request)));
        }
    }
}
