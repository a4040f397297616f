/*
 * Adds the recurrence whose series is rebooked to the inputs inherited from the series-creation
 * request.
 */
using Planner.Domain.Requests;

namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RebookSeriesBookingRequest : CreateSeriesBookingRequest
    {
        public Guid TaskRecurrenceId { get; set; }
    }
}
