/*
 * Interview deadlines for a person as an array of DTOs, each with a task type, a variant,
 * activation, interview and booking deadline dates, a status and an optional link id.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class PersonInterviewDeadlinesQueryResult
{
    public PersonInterviewDeadlinesQueryResult(PersonInterviewDeadlineDto[] interviewDeadlines)
    {
        InterviewDeadlines = interviewDeadlines;
    }

    public PersonInterviewDeadlineDto[] InterviewDeadlines { get; }
}

[Serializable]
public class PersonInterviewDeadlineDto
{
    public Guid InterviewDeadlineId { get; set; }

    /// <summary>
    /// TaskType here resolves to the nested class below, not to the PersonBookings or
    /// CommunicationRule classes of the same name.
    /// </summary>
    public TaskType TaskTypeDto { get; set; }
    public TaskTypeVariant TaskTypeVariantDto { get; set; }

    public DateTime ActivationDate { get; set; }
    public DateTime InterviewDeadlineDate { get; set; }
    public DateTime BookingDeadlineDate { get; set; }

    public InterviewDeadlineStatusEnum InterviewDeadlineStatusType { get; set; }

    /// <summary>
    /// Nullable, so a deadline may have no linked task person status.
    /// </summary>
    public Guid? TaskPersonStatusLinkId { get; set; }

    [Serializable]
    public class TaskType
        {
        public Guid TaskTypeId { get; set; }
        public string Name { get; set; }
        }

    [Serializable]
    public class TaskTypeVariant
        {
        public Guid TaskTypeVariantId { get; set; }
        public string Name { get; set; }
        }
}
