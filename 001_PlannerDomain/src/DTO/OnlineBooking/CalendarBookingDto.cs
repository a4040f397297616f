/*
 * Describes one booking shown in a calendar: the task and participant link ids, times and texts,
 * the responsible caseworker and other resources as CalendarResourceDto entries, and group contact
 * details. OwnBooking, IsGroupBooking and IsBookingMultipleDays are flags set by whoever builds
 * the object.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CalendarBookingDto
    {
        public Guid TaskId { get; set; }

        public Guid TaskPersonStatusId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public CalendarResourceDto ResponsibleCaseworker { get; set; }

        public bool ShowCaseWorkerName { get; set; }

        public List<CalendarResourceDto> Resources { get; set; }

        public bool OwnBooking { get; set; }

        public string GroupName { get; set; }

        public string GroupEmail { get; set; }

        public string GroupPhone { get; set; }

        public bool IsGroupBooking { get; set; }

        public bool IsBookingMultipleDays { get; set; }
    }
}
