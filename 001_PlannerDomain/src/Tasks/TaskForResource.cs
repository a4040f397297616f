/*
 * Carries one resource's view of a task as a mutable, serializable set of properties. The link id
 * and the external reference id are nullable so that a resource without them can still be
 * represented.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Tasks
{
    /// <summary>
    /// A data transfer object that represents data needed to switch
    /// a calendar-item with a passed task-id on a given resource into a task
    /// </summary>
    [Serializable]
    public class TaskForResource
    {
        public Guid TaskId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool IsAllDay { get; set; }

        /// <summary>
        /// Id of the resource(judicial body)
        /// </summary>
        public Guid ResourceId { get; set; }

        /// <summary>
        /// Null, not Guid.Empty, marks a missing link here, and ExternalTaskReferenceId below
        /// follows the same rule.
        /// </summary>
        public Guid? TaskResourceLinkId { get; set; }

        public Guid? ExternalTaskReferenceId { get; set; }

        public string ColorCode { get; set; }

        public string ExternalId { get; set; }

        public bool IsDeleted { get; set; }

        public string ChangeKey { get; set; }

        public ExternalIdTypeEnum ExternalIdType { get; set; }

        public bool IsOnlineTeamsMeeting { get; set; }

        /// <summary>
        /// Indicates whether this judicial body is the responsible (primary) resource
        /// for this task/reservation.
        /// </summary>
        public bool IsResponsibleResource { get; set; }

        /// <summary>
        /// Title and CalendarHtmlBody start as empty strings, so a new instance holds null there
        /// only if a caller assigns it.
        /// </summary>
        public string Title { get; set; } = string.Empty;

        public string CalendarHtmlBody { get; set; } = string.Empty;
    }
}
