/*
 * Flattens one person's interview deadline row into the task type and variant, the deadline date
 * and status, and the latest meeting of each listed kind. The meeting dates are nullable, so a row
 * can lack any of them.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DsaCallInForWfpInterviewDeadlinesDto
    {
        public string Cpr { get; set; }
        public string TaskTypeName { get; set; }
        public string TaskTypeVariantName { get; set; }
        public DateTime WfpDeadlineDate { get; set; }
        public string WfpDeadlineStatus { get; set; }
        public DateTime? LatestResumeMeeting { get; set; }
        public DateTime? LatestFirstAvailabilityMeeting { get; set; }
        public DateTime? LatestSecondAvailabilityMeeting { get; set; }
        public DateTime? LatestFourthAvailabilityMeeting { get; set; }
    }
}
