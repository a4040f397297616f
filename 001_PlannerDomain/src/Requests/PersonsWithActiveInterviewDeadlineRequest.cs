/*
 * Sets the interval in which interview deadlines count as active, and what to load for each
 * person. The start may be left null, and the include options stay null until set.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class PersonsWithActiveInterviewDeadlineRequest
    {
        public PersonIncludeRequest PersonIncludeRequest { get; set; }

        public DateTime? ActiveIntervalStart { get; set; }

        public DateTime ActiveIntervalEnd { get; set; }
    }
}
