using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Planner.Domain.Constants;
using Planner.Domain.DTO;
using Planner.Domain.Requests;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// A meeting made straight in the API stand-in (as the add-in's TaskService sends it) and its appointment
    /// with TaskId= in the signed-in add-in's calendar, for the jobs on existing meetings (A8-A11).
    /// </summary>
    internal sealed class ExistingMeeting
    {
        public static readonly Guid JobCentreNorth = new Guid("a1000000-0000-4000-8000-000000000001");
        public static readonly Guid JobInterview = new Guid("d0000000-0000-4000-8000-000000000001");
        public static readonly Guid Karen = new Guid("11111111-0000-4000-8000-000000000001");
        public static readonly Guid Lars = new Guid("11111111-0000-4000-8000-000000000002");
        public static readonly Guid CitizenCancelled = new Guid("44444444-0000-4000-8000-000000000001");

        private readonly HttpClient _client;

        public Guid TaskId { get; private set; }
        public Outlook.AppointmentItem Appointment { get; private set; }

        private ExistingMeeting(HttpClient client)
        {
            _client = client;
        }

        /// <summary>
        /// A reserved meeting for the signed-in user at the given day and hour (each test takes days of its own).
        /// </summary>
        public static ExistingMeeting Reserve(HttpClient client, ThisAddIn addIn, int dayOffset, int hour, Guid taskFormId, params Guid[] citizens)
        {
            var start = DateTime.Today.AddDays(dayOffset).AddHours(hour);
            var request = new CreateBookingRequest
            {
                Title = "Existing " + dayOffset,
                Description = "Made by the test",
                StartDateTime = start,
                EndDateTime = start.AddHours(1),
                DepartmentId = JobCentreNorth,
                TaskConductId = TaskConduct.PersonalTaskConductId,
                TaskTypeId = JobInterview,
                TaskFormId = taskFormId,
                ResponsibleResourceId = PreferenceStore.ResourceId.Value,
                Participants = citizens.Select(c => new TaskParticipantDto { PersonStatusId = c, TaskPersonStatusLinkRoleTypeId = TaskPersonStatusLinkRoleTypeConsts.CitizenReserved }).ToList()
            };
            var meeting = new ExistingMeeting(client);
            var response = PlannerApiFixture.Send(client, HttpMethod.Post, $"Booking/CreateBookingReservation?userID={PreferenceStore.UserId}&rootDepartmentId={PreferenceStore.CurrentRootDepartmentId}",
                JsonConvert.SerializeObject(request));
            Assert.True(response.IsSuccessStatusCode, response.Content.ReadAsStringAsync().Result);
            meeting.TaskId = JsonConvert.DeserializeObject<Guid>(response.Content.ReadAsStringAsync().Result);

            meeting.Appointment = AppointmentFor(addIn, meeting.TaskId, start);
            return meeting;
        }

        public static Outlook.AppointmentItem AppointmentFor(ThisAddIn addIn, Guid taskId, DateTime start)
        {
            var appointment = (Outlook.AppointmentItem)addIn.Application.CreateItem(Outlook.OlItemType.olAppointmentItem);
            appointment.Start = start;
            appointment.End = start.AddHours(1);
            appointment.Subject = "Existing meeting";
            appointment.Body = $"Waiting to be synchronized{Environment.NewLine} TaskId={taskId}";
            appointment.Save();
            addIn.Application.ActiveExplorer().ClearSelection();
            addIn.Application.ActiveExplorer().AddToSelection(appointment);
            return appointment;
        }

        /// <summary>
        /// The task as the API stores it now; null once it is gone.
        /// </summary>
        public TaskDto Stored()
        {
            var response = PlannerApiFixture.Send(_client, HttpMethod.Get, $"Task?taskId={TaskId}");
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            Assert.True(response.IsSuccessStatusCode, response.StatusCode.ToString());
            return JsonConvert.DeserializeObject<TaskDto>(response.Content.ReadAsStringAsync().Result);
        }

        public static bool InCalendar(ThisAddIn addIn, Outlook.AppointmentItem appointment) =>
            ((Outlook.Folder)addIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar)).Items
                .Cast<Outlook.AppointmentItem>().Contains(appointment);
    }
}
