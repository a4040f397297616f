/*
 * One task in a series booking overview: ids, date, status and type codes, start and end as minute
 * counts, topic and facility. Is*Changed flags mark changes to topic, status, facility, booking
 * time and weekday, and IsRejectionSeen marks a seen rejection. The participant link and task
 * group ids may be null.
 */
using System;

namespace Planner.Domain.DTO.Series.SeriesBookingOverview
{
    [Serializable]
    public class TaskDto
    {
        public Guid? TaskPersonStatusLinkId { get; set; }
        public Guid TaskId { get; set; }
        public DateTime StartDate { get; set; }
        public int Status { get; set; }
        public bool IsDeleted { get; set; }
        public int Type { get; set; }
        public int StartTimeInMinutes { get; set; }
        public int EndTimeInMinutes { get; set; }
        public string Topic { get; set; }
        public bool IsTopicChanged { get; set; }
        public bool IsStatusChanged { get; set; }
        public string Facility { get; set; }
        public bool IsFacilityChanged { get; set; }
        public bool IsBookingTimeChanged { get; set; }
        public Guid? TaskGroupId { get; set; }
        public bool IsBookingDayOfWeekChanged { get; set; }
        public bool IsRejectionSeen { get; set; }
        public string SeriesCancellationNoteFromAdministration { get; set; }
    }
}
