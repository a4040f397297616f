/*
 * Reports the outcome of creating a booking series: summary fields plus the occurrences that were
 * rejected, each with its times and a cause.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.Series
{
    [Serializable]
    public class RejectedSeriesTaskDto
    {
        /// <summary>
        /// The cause is held as ConflictType and exposed through RejectionCause as a nullable int.
        /// </summary>
        private ConflictType _rejectionCause;
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Setting null stores ConflictType 0, and the getter always returns a number. So writing
        /// null and then reading the property gives 0, not null.
        /// </summary>
        public int? RejectionCause
        {
            get
            {
                return (int)_rejectionCause;
            }
            set
            {
                _rejectionCause = (ConflictType)(value.HasValue ? value.Value : 0);
            }
        }
    }

    [Serializable]
    public class CreateSeriesResult
    {
        public string SeriesTitle { get; set; }
        public DateTime SeriesStart { get; set; }
        public DateTime SeriesEnd { get; set; }
        public bool AreAllRejected { get; set; }
        public Guid FirstCreatedTaskId { get; set; }
        public string ResourceName { get; set; }
        public string Address { get; set; }
        public int DurationInMinutes { get; set; }
        public int SeriesBookingType { get; set; }
        public List<RejectedSeriesTaskDto> RejectedTasks { get; set; }
    }
}
