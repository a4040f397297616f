/*
 * Settable pair of an interview deadline id and a person status id.
 */
using System;

namespace Planner.Domain.Requests.InterviewDeadline
{
    [Serializable]
    public class InterviewDeadlineFulfilRequest
    {
        public Guid InterviewDeadlineId { get; set; }
        public Guid PersonStatusId { get; set; }
    }
}
