/*
 * Links an interview deadline identifier to a person status identifier.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class InterviewDeadlineDto
    {

        public Guid InterviewDeadlineId { get; set; }

        public Guid PersonStatusId { get; set; }

    }
}
