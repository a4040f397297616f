/*
 * Names one task recurrence; the person group id may be null.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ApproveSeriesBookingRequest
    {
        public Guid TaskReccurenceId { get; set; }
        public Guid? PersonGroupId { get; set; }
    }
}
