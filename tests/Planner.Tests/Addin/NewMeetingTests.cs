/*
 * Tests the new-meeting form end to end. The ribbon button opens TaskForm modally on the test's
 * thread, while a script passed to Run drives the form from a background thread and stores what it
 * reads in locals. After the form closes, each test finds the Outlook appointment by its start
 * time and fetches the stored task from the API by the task id in the appointment body.
 * SavedChoices clears the form's remembered choices first and restores them afterwards. Each test
 * uses its own day offset, so an appointment's start time alone identifies it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaskTemplate = Planner.Domain.TaskTemplate;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Views;
using Xunit;
using static Planner.Tests.Addin.MeetingFormScript;
using Outlook = Microsoft.Office.Interop.Outlook;
using TaskStatus = Planner.Domain.Constants.TaskStatus;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class NewMeetingTests
    {
        /// <summary>
        /// Seed ids used by the asserts: the department, its only meeting room, and the person
        /// status id expected for the citizen with the typed CPR.
        /// </summary>
        private static readonly Guid JobCentreNorth = new Guid("a1000000-0000-4000-8000-000000000001");
        private static readonly Guid RoomNorth1 = new Guid("b1000000-0000-4000-8000-000000000001");
        private static readonly Guid KarenJensen = new Guid("11111111-0000-4000-8000-000000000001");

        private readonly PlannerApiFixture _fixture;

        public NewMeetingTests(PlannerApiFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Opens the new-meeting form, picks the seed's template, sets a day of its own, and types a citizen's CPR.
        /// </summary>
        internal static void FillFromTemplate(TaskForm form, int dayOffset)
        {
            // ChosenTaskConduct being set is the signal, used in every test here, that the form's
            // lists have loaded.
            Until(form, () => form.ChosenTaskConduct != null, "form loaded");
            Do(form, () =>
            {
                // For example, dayOffset 211 gives 10:00 on the day 211 days from today and an end
                // at 11:00; the tests later find the appointment by exactly this start.
                var start = DateTime.Today.AddDays(dayOffset).AddHours(10);
                form.EndDateTime = start.AddHours(1);
                form.StartDateTime = start;
                var templates = Find<ComboBox>(form, "TemplateDropDown");
                // Single fails the step if the seed has no template or several templates with this
                // name.
                templates.SelectedItem = templates.Items.OfType<TaskTemplate>().Single(t => t.Name == "Job interview in person");
            });
            // The template fills the form after it is chosen; the test waits until it has set a
            // variant and exactly one hardware resource.
            Until(form, () => form.ChosenTaskTypeVariant != null && form.ChosenHardwareResources.Count == 1, "template applied");

            var participants = Find<TextBox>(form, "ParticipantsTextBox");
            Do(form, () =>
            {
                // A ten-digit CPR with the caret at its end, the state a user would leave after
                // typing it.
                participants.Text = "0101801234";
                participants.SelectionStart = 10;
            });
            // The Tab sends the CPR off for lookup; the wait below succeeds once the number is
            // replaced by the citizen's name.
            Key(participants, Keys.Tab);
            Until(form, () => participants.Text.Contains("Karen Jensen"), "citizen fetched");
        }

        [Fact]
        public void A5_NewMeeting_ListsTemplateCprCreateAndChoicesBack()
        {
            // clear: true marks no request as saved, so the first form opens without earlier
            // choices; Dispose puts all six settings back and saves them.
            using (new SavedChoices(clear: true))
            {
                var addIn = AddinSession.SignIn("anna@company.example");
                var calendar = (Outlook.Folder)addIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
                int[] lists = null;
                var templates = 0;
                var toButtonEnabled = false;

                // The script is set up before the click because the click blocks in the form's
                // modal loop until the script closes the form; script() then waits for the script
                // and rethrows its failure.
                var script = Run<TaskForm>(form =>
                {
                    Until(form, () => form.ChosenTaskConduct != null, "form loaded");
                    // Counts of task forms, departments, task types, conducts and video conference
                    // types, expected below as 2, 2, 3, 4, 4 from the seed.
                    lists = On(form, () => new[] { form.TaskForms.Count, form.Departments.Count, form.TaskTypes.Count, form.TaskConducts.Count, form.VideoConferenceTypes.Count });
                    templates = On(form, () => Find<ComboBox>(form, "TemplateDropDown").Items.Count - 1); // after the drop-down's standard item
                    FillFromTemplate(form, 211);
                    toButtonEnabled = On(form, () => Find<Button>(form, "ToButton").Enabled); // the template chose the department
                    ClickToClose(form, "CreateButton");
                });
                // Returns only after the form has closed, so the asserts that follow see the
                // finished booking.
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                Assert.Equal(new[] { 2, 2, 3, 4, 4 }, lists);
                Assert.Equal(2, templates);
                Assert.True(toButtonEnabled);
                // Single expects exactly one appointment at this start, which the test's own day
                // offset provides.
                var appointment = calendar.Items.Cast<Outlook.AppointmentItem>().Single(a => a.Start == DateTime.Today.AddDays(211).AddHours(10));
                Assert.Equal("Job interview", appointment.Subject);
                var task = GetTask(_fixture.Client, appointment.Body);
                // Create stores the task as called; Reserve in A6 stores it as created.
                Assert.Equal(TaskStatus.CalledTaskStatusId, task.TaskStatusId);
                Assert.Equal(JobCentreNorth, task.DepartmentId);
                Assert.Equal(new[] { RoomNorth1 }, task.MeetingRoomIds);
                // The citizen typed by CPR is stored as the task's single person.
                Assert.Equal(KarenJensen, task.Persons.Single().PersonStatusId);

                // The next new meeting starts from the last booking's choices
                Guid? department = null, taskType = null, variant = null;
                // Second run: saving the first meeting should have written its choices to the
                // settings, so the new form opens with them.
                script = Run<TaskForm>(form =>
                {
                    Until(form, () => form.ChosenTaskConduct != null && form.ChosenTaskTypeVariant != null, "form loaded with saved choices");
                    department = On(form, () => form.ChosenDepartment?.DepartmentId);
                    taskType = On(form, () => form.ChosenTaskType?.TaskTypeId);
                    variant = On(form, () => form.ChosenTaskTypeVariant?.TaskTypeVariantId);
                    // Closes without creating, so no second task is stored.
                    Do(form, form.Close);
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                Assert.Equal(JobCentreNorth, department);
                Assert.Equal(task.TaskTypeId, taskType);
                Assert.Equal(task.TaskTypeVariantId, variant);
            }
        }

        [Fact]
        public void A6_ReserveMeeting_StoredAsCreatedWithTaskIdInAppointment()
        {
            using (new SavedChoices(clear: true))
            {
                var addIn = AddinSession.SignIn("anna@company.example");
                var calendar = (Outlook.Folder)addIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);

                var script = Run<TaskForm>(form =>
                {
                    FillFromTemplate(form, 212);
                    // Reserve instead of Create; ClickToClose fails the step if a message box
                    // appears instead of the form closing.
                    ClickToClose(form, "ReserveButton");
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                var appointment = calendar.Items.Cast<Outlook.AppointmentItem>().Single(a => a.Start == DateTime.Today.AddDays(212).AddHours(10));
                var task = GetTask(_fixture.Client, appointment.Body);
                Assert.Equal(TaskStatus.CreatedTaskStatusId, task.TaskStatusId);
                Assert.Equal(KarenJensen, task.Persons.Single().PersonStatusId);
            }
        }

        [Fact]
        public void A5_CreateValidation_MessagesInRuleOrder()
        {
            using (new SavedChoices(clear: true))
            {
                AddinSession.SignIn("anna@company.example");
                var messages = new System.Collections.Generic.List<string>();
                var start = DateTime.Today.AddDays(213).AddHours(10);

                // Applies one change, clicks Create without waiting because the message box is
                // modal, then records the box's text and answers it. Each call fixes only the
                // problem reported last, so the next rule in order fires and the list builds up
                // the order checked at the end.
                void CreateAndAnswer(TaskForm form, Action arrange, DialogResult answer = DialogResult.OK)
                {
                    Do(form, arrange);
                    Click(form, "CreateButton");
                    messages.Add(Answer(answer));
                }

                var script = Run<TaskForm>(form =>
                {
                    Until(form, () => form.ChosenTaskConduct != null, "form loaded");
                    // A start an hour in the past breaks the first rule; the next step moves the
                    // start into the future, and with the end left as it was, the end-before-start
                    // rule fires.
                    CreateAndAnswer(form, () => form.StartDateTime = DateTime.Now.AddHours(-1));
                    CreateAndAnswer(form, () => form.StartDateTime = start);
                    CreateAndAnswer(form, () => form.EndDateTime = start.AddHours(1));
                    CreateAndAnswer(form, () => form.ChosenTaskType = form.TaskTypes.First());
                    CreateAndAnswer(form, () =>
                    {
                        form.ChosenDepartment = form.Departments.Single(d => d.DepartmentId == JobCentreNorth);
                        // A telephone meeting in which the citizen calls the caseworker, with a
                        // phone text that is not a number, reaches the phone rule.
                        form.ChosenTaskConduct = form.TaskConducts.Single(c => c.TaskConductId == Planner.Domain.Constants.TaskConduct.TelephoneTaskConductId);
                        form.IsCitizenCallsCaseworkerChecked = true;
                        form.ResponsibleCaseworkerPhone = "call me";
                    });
                    CreateAndAnswer(form, () =>
                    {
                        form.ChosenTaskConduct = form.TaskConducts.Single(c => c.TaskConductId == Planner.Domain.Constants.TaskConduct.VideoTaskConductId);
                        // The "Other" video type with text that is not a link reaches the link
                        // rule.
                        form.ChosenVideoConferenceType = form.VideoConferenceTypes.Single(v => v.VideoConferenceTypeId == Planner.Domain.Constants.VideoConferenceType.Other);
                        form.VideoConferenceMeetingLinkText = "no link";
                    });
                    // The link belongs to video meetings only
                    CreateAndAnswer(form, () => form.ChosenTaskConduct = form.TaskConducts.Single(c => c.TaskConductId == Planner.Domain.Constants.TaskConduct.PersonalTaskConductId), DialogResult.No);
                    CreateAndAnswer(form, () =>
                    {
                        form.ChosenTaskConduct = form.TaskConducts.Single(c => c.TaskConductId == Planner.Domain.Constants.TaskConduct.VideoTaskConductId);
                        // A valid link on a video meeting passes the link rule and reaches the
                        // same warning, so it appears twice in the expected list.
                        form.VideoConferenceMeetingLinkText = "https://video.example/room";
                    }, DialogResult.No);

                    // Close is posted because it raises a confirmation box; Yes lets the form
                    // close so the ribbon call returns.
                    form.BeginInvoke(new Action(form.Close));
                    messages.Add(Answer(DialogResult.Yes));
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                // The keys are translated in the test's language, the same way the form translates
                // them.
                Assert.Equal(new[]
                {
                    "CreateMeeting.StartDateBeforeDateTimeNow", "CreateMeeting.EndDateTimeBeforeStartDateTime", "CreateMeeting.NoTaskTypeSelected",
                    "CreateMeeting.NoDepartmentSelected", "CreateMeeting.NoValidPhoneNumberProvided", "CreateMeeting.InvalidMeetingLink",
                    "CreateMeeting.WarningNoParticipants", "CreateMeeting.WarningNoParticipants", "CreateMeeting.AreYouSureYouWantToClose"
                }.Select(k => k.Translate()), messages);
            }
        }
    }
}
