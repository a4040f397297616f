/*
 * Serializable record of one booking service error, keyed by an int id, with optional task group
 * and link ids. ErrorCode and ErrorOrigin are plain ints, so no enum restricts their values.
 */
using System;

namespace Planner.Domain.JobnetBookingServiceErrors
{
	[Serializable]
    public class JobnetBookingServiceError
    {
        public int JobnetBookingServiceErrorId { get; set; }
        public string CivilRegistrationIdentifier { get; set; }
        public Guid? TaskGroupId { get; set; }
        public Guid? TaskPersonStatusLinkId { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorText { get; set; }
        public int ErrorOrigin { get; set; }
        public DateTime ErrorTime { get; set; }
    }
}
