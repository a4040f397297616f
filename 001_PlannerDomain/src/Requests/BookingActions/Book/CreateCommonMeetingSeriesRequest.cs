/*
 * Describes a common meeting series to create: the offer, linked task groups, capacity, date
 * interval, start time of day and duration, recurrence, resource rules and allowed dates. The two
 * computed properties work out a start and end from Interval.Start plus StartTime each time they
 * are read, so they always reflect the current values.
 */
using Planner.Domain.DTO.Series.SeriesBookingOverview;
using Planner.Utility.Dates;
using System;
using System.Collections.Generic;
using Norvira.General;
using Planner.Domain.DTO.OnlineBooking;

namespace Planner.Domain.Requests.BookingActions.Book
{
    /// <summary>
    /// This request handles the creating a common meeting series. 
    /// NOTE: that it does not support all availability types. 
    /// </summary>
    [Serializable]
    public class CreateCommonMeetingSeriesRequest
    {
        public Guid OnlineOfferId { get; set; }
        /// <summary>
        /// Starts as an empty list, while ResourceRules and AllowedDates start null.
        /// </summary>
        public List<Guid> RelatedTaskGroupIds { get; set; } = new List<Guid>();
        public string Name { get; set; }
        public int? Capacity { get; set; }
        public DateTimeInterval Interval { get; set; }
        public int Duration { get; set; }
        public bool ShowCaseWorker { get; set; }
        public TimeSpan StartTime { get; set; }
        public RecurrenceDto Recurrence { get; set; }
        public List<ResourceRuleDto> ResourceRules { get; set; }
        public HashSet<DateTime> AllowedDates { get; set; }
        public DateTime TaskStartDateTime => (Interval.Start + StartTime).RoundDownToMinute();
        /// <summary>
        /// Duration is in minutes: a 09:30 start with Duration 45 gives 10:15.
        /// </summary>
        public DateTime TaskEndDateTime => (TaskStartDateTime + TimeSpan.FromMinutes(Duration)).RoundDownToMinute();
    }
}
