/*
 * Immutable input for deactivating an interview deadline. It holds the deadline entity itself, the
 * variant name, the absence id and an optional absence end date, all stored exactly as passed.
 */
using System;

namespace Planner.Domain.Requests.InterviewDeadline
{
    [Serializable]
    public class InterviewDeadlineDeactivateRequest
    {
        public Domain.InterviewDeadline InterviewDeadline { get; }
        public string TaskTypeVariantName { get; }
        public Guid AbsenceId { get; }
        public DateTime? AbsenceEndDate { get; }

        public InterviewDeadlineDeactivateRequest(Domain.InterviewDeadline interviewDeadline, string taskTypeVariantName, Guid absenceId, DateTime? absenceEndDate)
        {
            InterviewDeadline = interviewDeadline;
            TaskTypeVariantName = taskTypeVariantName;
            AbsenceId = absenceId;
            AbsenceEndDate = absenceEndDate;
        }
    }
}
