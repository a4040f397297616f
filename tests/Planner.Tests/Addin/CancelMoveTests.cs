using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Planner.Domain.Enums.Communication;
using Planner.Domain.Requests;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Views;
using Xunit;
using static Planner.Tests.Addin.MeetingFormScript;
using TaskFormIds = Planner.Domain.Constants.TaskForm;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class CancelMoveTests
    {
        private readonly PlannerApiFixture _fixture;

        public CancelMoveTests(PlannerApiFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A10_DeleteAppointment_CauseRequired_CancelledTaskAndAppointmentGone()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 303, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            string noCause = null;
            var size = default(System.Drawing.Size);

            var script = Run<ConfirmTaskActionForm>(form =>
            {
                Until(form, () => form.CancelationCauses.Count > 0, "causes loaded");
                Click(form, "ConfirmButton");
                noCause = Answer(DialogResult.OK);
                size = On(form, () => form.Size);
                Do(form, () =>
                {
                    form.ChosenCancelationCause = form.CancelationCauses.Single(c => c.TaskCancellationCauseTypeId == ExistingMeeting.CitizenCancelled);
                    form.NoteText = "A10";
                });
                Click(form, "ConfirmButton");
            });
            meeting.Appointment.Delete();
            script();

            Assert.Equal("CancelTask.NoCancelationCauseChosen".Translate(), noCause);
            Assert.True(size.Width >= 450 && size.Height >= 450, size.ToString()); // a real window, not a 1x1 one
            Assert.True(FormDriver.WaitUntil(() => !ExistingMeeting.InCalendar(addIn, meeting.Appointment)));
            Assert.Null(meeting.Stored());
        }

        [Fact]
        public void A10_CancelButton_TaskAlreadyGone_AppointmentRemovedWithoutDialog()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var appointment = ExistingMeeting.AppointmentFor(addIn, Guid.NewGuid(), DateTime.Today.AddDays(303).AddHours(14));

            new Ribbon().CancelMeetingButton_Click(null, EventArgs.Empty);

            Assert.True(FormDriver.WaitUntil(() => !ExistingMeeting.InCalendar(addIn, appointment)));
            Assert.Null(FormDriver.WaitFor<ConfirmTaskActionForm>(1));
        }

        [Fact]
        public void A11_MoveAppointment_TimesAndLastChoiceShown_MoveStoresNewTimes()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 304, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            var oldStart = meeting.Appointment.Start;
            var newStart = oldStart.AddHours(4);
            string oldText = null, newText = null;
            var warning = true;
            var size = default(System.Drawing.Size);

            // The last change of the meeting chose e-mail to the citizen
            var lastChoice = new MoveBookingRequest { TaskId = meeting.TaskId, NewStartTime = oldStart, NewEndTime = oldStart.AddHours(1), ChosenNotificationTypes = NotificationTypeEnum.PersonByEmail };
            Assert.True(PlannerApiFixture.Send(_fixture.Client, HttpMethod.Post, "Booking/MoveBooking", JsonConvert.SerializeObject(lastChoice)).IsSuccessStatusCode);

            var script = Run<MoveTaskForm>(form =>
            {
                Until(form, () => form.OldStartEndTimeText.Length > 0 && form.ShouldInformCitizenByEmail, "times and last choice shown");
                oldText = On(form, () => form.OldStartEndTimeText);
                newText = On(form, () => form.NewStartEndTimeText);
                warning = On(form, () => form.ShouldShowWarning);
                Do(form, () => form.NoteText = "A11");
                size = On(form, () => form.Size);
                Click(form, "MoveButton");
            });
            meeting.Appointment.Start = newStart;
            meeting.Appointment.End = newStart.AddHours(1);
            meeting.Appointment.Save();
            script();

            Assert.Equal($"{oldStart:MM-dd-yyyy H:mm} - {oldStart.AddHours(1):MM-dd-yyyy H:mm}", oldText);
            Assert.Equal($"{newStart:MM-dd-yyyy H:mm} - {newStart.AddHours(1):MM-dd-yyyy H:mm}", newText);
            Assert.False(warning);
            Assert.True(size.Width >= 450 && size.Height >= 450, size.ToString()); // a real window, not a 1x1 one
            Assert.True(FormDriver.WaitUntil(() => meeting.Stored().StartTime == newStart));
            Assert.Equal(newStart.AddHours(1), meeting.Stored().EndTime);
            Assert.True(meeting.Stored().InformCitizenViaEmail);
        }

        [Fact]
        public void A11_MoveOntoBusyTime_WarningShown_CancelKeepsTask()
        {
            var addIn = AddinSession.SignIn("anna@company.example");
            var busy = ExistingMeeting.Reserve(_fixture.Client, addIn, 305, 9, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Karen);
            var meeting = ExistingMeeting.Reserve(_fixture.Client, addIn, 305, 12, TaskFormIds.IndividualTaskFormId, ExistingMeeting.Lars);
            var warning = false;

            var script = Run<MoveTaskForm>(form =>
            {
                Until(form, () => form.OldStartEndTimeText.Length > 0, "times shown");
                warning = On(form, () => form.ShouldShowWarning);
                Click(form, "CancelDialogButton");
            });
            meeting.Appointment.Start = busy.Appointment.Start.AddMinutes(30);
            meeting.Appointment.End = busy.Appointment.End.AddMinutes(30);
            meeting.Appointment.Save();
            script();

            Assert.True(warning);
            Assert.Null(FormDriver.WaitFor<MoveTaskForm>(1));
            Assert.Equal(DateTime.Today.AddDays(305).AddHours(12), meeting.Stored().StartTime);
        }
    }
}
