/*
 * Tests the participant handling of the new-meeting form. It covers the add-more-participants
 * dialog's username and group search, its role choice and add-by-e-mail path, and how the
 * participants text box removes whole entries on Backspace and Delete. As in the other meeting
 * tests, the ribbon click runs the form's modal loop while a background script drives the form and
 * its dialog. Values are stored in locals and asserted only after the script has finished. Guest
 * addresses contain a fresh GUID, so each run creates a new person through the API.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Planner.Domain.DTO.Person;
using Planner.OutlookAddin;
using Planner.OutlookAddin.DomainObjects.Enums;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Views;
using Xunit;
using static Planner.Tests.Addin.MeetingFormScript;
using Outlook = Microsoft.Office.Interop.Outlook;
using RoleTypes = Planner.Domain.Constants.TaskPersonStatusLinkRoleTypeConsts;
using TaskForm = Planner.OutlookAddin.Views.TaskForm;
using TaskForms = Planner.Domain.Constants.TaskForm;

namespace Planner.Tests.Addin
{
    [Collection(AddinCollection.Name)]
    public class ParticipantsTests
    {
        private static readonly Guid JobCentreNorth = new Guid("a1000000-0000-4000-8000-000000000001");

        private readonly PlannerApiFixture _fixture;

        public ParticipantsTests(PlannerApiFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// The To button is enabled only once a department is chosen; the test waits for it before
        /// opening the dialog.
        /// </summary>
        private static void ChooseDepartment(TaskForm form)
        {
            Until(form, () => form.ChosenTaskConduct != null, "form loaded");
            Do(form, () => form.ChosenDepartment = form.Departments.Single(d => d.DepartmentId == JobCentreNorth));
            Until(form, () => Find<Button>(form, "ToButton").Enabled, "To button enabled");
        }

        /// <summary>
        /// The dialog's roles load after it opens; a selected role marks it ready for input.
        /// </summary>
        private static AddMoreParticipantsForm OpenAddMoreParticipants(TaskForm form)
        {
            Click(form, "ToButton");
            var dialog = FormDriver.WaitFor<AddMoreParticipantsForm>();
            Until(dialog, () => dialog.SelectedRole != null, "roles loaded");
            return dialog;
        }

        private static void AddByEmail(AddMoreParticipantsForm dialog, string email, string givenName)
        {
            Do(dialog, () =>
            {
                // Switches the dialog to adding a user by e-mail; the surname is always "Guest" in
                // these tests.
                dialog.SelectedSearchType = SearchTypeEnum.UserByEmail;
                dialog.Email = email;
                dialog.GivenName = givenName;
                dialog.SurName = "Guest";
            });
            Click(dialog, "AddUserButten");
        }

        private static void CloseAnswering(Form form, DialogResult answer)
        {
            // Close is posted rather than invoked, because it raises a confirmation box whose
            // modal loop would block an Invoke; Answer then waits for that box and answers it.
            form.BeginInvoke(new Action(form.Close));
            Answer(answer);
        }

        [Fact]
        public void A7_AddMoreParticipants_SearchGroupEmailRoleAndCommonMeeting()
        {
            using (new SavedChoices(clear: true))
            {
                var addIn = AddinSession.SignIn("anna@company.example");
                var calendar = (Outlook.Folder)addIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
                // The N format gives 32 hex digits without hyphens, a unique address for each run.
                var email = $"guest-{Guid.NewGuid():N}@visitor.example";
                string shortSearch = null;
                int roles = 0;
                Guid? role = null, taskForm = null;

                var script = Run<TaskForm>(form =>
                {
                    ChooseDepartment(form);
                    var dialog = OpenAddMoreParticipants(form);
                    roles = On(dialog, () => dialog.RoleTypes.Count(r => r.TaskPersonStatusLinkRoleTypeId != Guid.Empty)); // not the drop-down's standard item

                    // Searches, waits until the named result is listed, selects it, and moves it
                    // to the selected participants.
                    void SearchAndAdd(SearchTypeEnum type, string text, string name)
                    {
                        Do(dialog, () =>
                        {
                            dialog.SelectedSearchType = type;
                            dialog.SearchText = text;
                        });
                        Click(dialog, "SearchButton");
                        var list = Find<ListView>(dialog, "SearchResultListView");
                        Until(dialog, () => list.Items.Cast<ListViewItem>().Any(i => i.Text == name), "found " + name);
                        Do(dialog, () => list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true);
                        // PerformClick runs inside Do, unlike Click, so the move has finished
                        // before the next search starts.
                        Do(dialog, () => Find<Button>(dialog, "SelectedParticipantsButton").PerformClick());
                    }

                    Do(dialog, () =>
                    {
                        dialog.SelectedSearchType = SearchTypeEnum.UsernameSearch;
                        // Two letters are below the three-letter minimum, so the search answers
                        // with a message box, which the test captures, instead of results.
                        dialog.SearchText = "sk";
                    });
                    Click(dialog, "SearchButton");
                    shortSearch = Answer(DialogResult.OK);
                    SearchAndAdd(SearchTypeEnum.UsernameSearch, "sky", "sofie.sky@partner.example");
                    SearchAndAdd(SearchTypeEnum.PersonGroupSearch, "green", "Green Valley Association");

                    // The role is chosen before the e-mail add, so the guest gets it; the test
                    // reads it from the last selected participant.
                    Do(dialog, () => dialog.SelectedRole = dialog.RoleTypes.Single(r => r.TaskPersonStatusLinkRoleTypeId == RoleTypes.UnemploymentFundConsultant));
                    AddByEmail(dialog, email, "Gina");
                    Answer(DialogResult.Yes); // an online user next to another: switch to a common meeting
                    // Three entries: the user found by username, the group, and the guest added by
                    // e-mail.
                    Until(dialog, () => dialog.SelectedParticipants.Count == 3, "added by e-mail");
                    role = On(dialog, () => dialog.SelectedParticipants.Last().TaskPersonStatusLinkRoleTypeId);
                    Click(dialog, "OkButton");

                    Until(form, () => form.ParticipantsFieldText.Contains(email), "participants back in the meeting form");
                    // Answering Yes above should have switched the form to the common task form,
                    // which the test asserts below.
                    taskForm = On(form, () => form.ChosenTaskForm.TaskFormId);
                    Do(form, () =>
                    {
                        var start = DateTime.Today.AddDays(214).AddHours(10);
                        form.EndDateTime = start.AddHours(1);
                        form.StartDateTime = start;
                        form.ChosenTaskType = form.TaskTypes.First();
                    });
                    ClickToClose(form, "CreateButton");
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                Assert.Equal("AddMoreParticipantsPresenter.CantSearchForLessThanThreeLetters".Translate(), shortSearch);
                Assert.Equal(5, roles);
                Assert.Equal(RoleTypes.UnemploymentFundConsultant, role);
                Assert.Equal(TaskForms.CommonTaskFormId, taskForm);
                var appointment = calendar.Items.Cast<Outlook.AppointmentItem>().Single(a => a.Start == DateTime.Today.AddDays(214).AddHours(10));
                var task = GetTask(_fixture.Client, appointment.Body);
                Assert.Equal(TaskForms.CommonTaskFormId, task.TaskFormId);
                Assert.Equal("Green Valley Association", task.PersonGroup.Name);
                // OrderBy on n == email puts false before true, so the searched user comes first
                // and the guest last, whatever order the API returns.
                Assert.Equal(new[] { "sofie.sky@partner.example", email }, task.Persons.Select(p => p.OnlineUsername).OrderBy(n => n == email));
            }
        }

        [Fact]
        public void A5_ParticipantsField_BackspaceAndDeleteRemoveWholeEntries()
        {
            using (new SavedChoices(clear: true))
            {
                AddinSession.SignIn("anna@company.example");
                var texts = new List<string>();
                string warning = null;

                var script = Run<TaskForm>(form =>
                {
                    ChooseDepartment(form);
                    // The common task form is chosen before three citizens are typed into the
                    // field.
                    Do(form, () => form.ChosenTaskForm = form.TaskForms.Single(f => f.TaskFormId == TaskForms.CommonTaskFormId));
                    var field = Find<TextBox>(form, "ParticipantsTextBox");
                    foreach (var cpr in new[] { "0101801234", "1502921122", "2407754321" })
                    {
                        Do(form, () =>
                        {
                            // Each CPR is appended after the previous entry with the caret at the
                            // end; after Enter, a trailing "; " shows the citizen was resolved.
                            field.Text += cpr;
                            field.SelectionStart = field.Text.Length;
                        });
                        Key(field, Keys.Enter);
                        Until(form, () => field.Text.EndsWith("; "), "citizen " + cpr);
                    }

                    // Sets the caret from the current text, sends one key, and records the
                    // resulting text; texts[0] to texts[3] are checked in this order below.
                    void Press(Keys key, Func<string, int> cursor)
                    {
                        Do(form, () => field.SelectionStart = cursor(field.Text));
                        Key(field, key);
                        texts.Add(On(form, () => field.Text));
                    }

                    Press(Keys.Back, t => t.IndexOf(';', t.IndexOf("Lars")) + 1); // right after an entry's ';'
                    Press(Keys.Back, t => t.IndexOf("Mette") + 2); // inside an entry
                    // With one entry left, Delete at the start removes it, leaving at most
                    // whitespace, which is why the assert below trims texts[2].
                    Press(Keys.Delete, t => 0);
                    // A lone ';' tests a separator at the very start of the text; Backspace after
                    // it must leave the text empty.
                    Do(form, () => field.Text = ";");
                    Press(Keys.Back, t => 1); // right after a ';' that begins the text

                    Do(form, () =>
                    {
                        form.EndDateTime = DateTime.Today.AddDays(215).AddHours(11);
                        form.StartDateTime = DateTime.Today.AddDays(215).AddHours(10);
                        form.ChosenTaskType = form.TaskTypes.First();
                    });
                    Click(form, "CreateButton");
                    // The empty-participants warning shows that removing the text also cleared the
                    // participants; No keeps the form open so it can be closed without creating.
                    warning = Answer(DialogResult.No);
                    CloseAnswering(form, DialogResult.Yes);
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                Assert.Equal(4, texts.Count);
                Assert.DoesNotContain("Lars", texts[0]);
                Assert.Contains("Karen", texts[0]);
                Assert.Contains("Mette", texts[0]);
                Assert.Contains("Karen", texts[1]);
                Assert.DoesNotContain("Mette", texts[1]);
                Assert.Equal(string.Empty, texts[2].Trim());
                Assert.Equal(string.Empty, texts[3]);
                // The participants list went with the text: no participants left
                Assert.Equal("CreateMeeting.WarningNoParticipants".Translate(), warning);
            }
        }

        [Fact]
        public void A7_AddByEmail_ConflictUpdatesNameAndUnprocessableShowsError()
        {
            using (new SavedChoices(clear: true))
            {
                AddinSession.SignIn("anna@company.example");
                var email = $"guest-{Guid.NewGuid():N}@visitor.example";
                string invalid = null, mismatch = null;
                int added = 0;

                var script = Run<TaskForm>(form =>
                {
                    ChooseDepartment(form);
                    var dialog = OpenAddMoreParticipants(form);

                    // Text that is not an e-mail gets the invalid-address message box, answered
                    // OK, and no participant is added.
                    AddByEmail(dialog, "not an e-mail", "Gina");
                    invalid = Answer(DialogResult.OK);

                    AddByEmail(dialog, email, "Gina");
                    Until(dialog, () => dialog.SelectedParticipants.Count == 1, "created");
                    // The same address with another given name gets the mismatch question; Yes
                    // updates the stored name and adds the person again.
                    AddByEmail(dialog, email, "Gine");
                    mismatch = Answer(DialogResult.Yes);
                    Until(dialog, () => dialog.SelectedParticipants.Count == 2, "added after the name update");
                    // Both entries carry the same person id, so Distinct gives 1; no second person
                    // was created.
                    added = On(dialog, () => dialog.SelectedParticipants.Select(p => p.Id).Distinct().Count());

                    // The dialog is closed first, so that the form's close and its confirmation
                    // box come next.
                    dialog.BeginInvoke(new Action(dialog.Close));
                    CloseAnswering(form, DialogResult.Yes);
                });
                new Ribbon().NewMeetingButton_Click(null, EventArgs.Empty);
                script();

                Assert.Equal("Person.InvalidEmail".Translate(), invalid);
                Assert.Equal("AddUserByEmail.InformationMissmatchContent".Translate(), mismatch);
                Assert.Equal(1, added);
                // Looks the guest up by username through the API to check that the new given name
                // was stored.
                var response = PlannerApiFixture.Send(_fixture.Client, HttpMethod.Get, $"Person/ByPartialUsernameInSolution?onlineUsername={Uri.EscapeDataString(email)}");
                var person = JsonConvert.DeserializeObject<List<PersonResponseDto>>(response.Content.ReadAsStringAsync().Result).Single();
                Assert.Equal("Gine", person.FirstName);
            }
        }
    }
}
