/*
 * Flags choose what is loaded with interview deadlines: the person, status type, task type, and
 * task type variant with its departments and deadline configuration. They also cover the task
 * person status link with its task, next to an IncludeDeleted flag. Every flag defaults to false.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including stuff on interviewdeadlines
    /// </summary>
    [Serializable]
    public class InterviewDeadlineIncludeRequest
    {
        public Boolean IncludeDeleted { get; set; }
        public Boolean IncludePerson { get; set; }
        public Boolean IncludeInterviewDeadlineStatusType { get; set; }
        public Boolean IncludeInterviewDeadlineTaskType { get; set; }
        public Boolean IncludeInterviewDeadlineTaskTypeVariant { get; set; }
        public Boolean IncludeInterviewDeadlineTaskTypeVariantDepartments { get; set; }

        public Boolean IncludeTaskPersonStatusLink { get; set; }
        public Boolean IncludeTaskPersonStatusLinkTask { get; set; }

        public Boolean IncludeInterviewDeadlineTaskTypeVariantDeadlineConfiguration { get; set; }
    }
}
