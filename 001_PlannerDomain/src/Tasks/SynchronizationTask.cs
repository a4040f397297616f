/*
 * Defines serializable carriers for the data needed to build or update an external calendar
 * meeting for a task. SynchronizationTask holds the mutable data for one resource's meeting.
 * SynchronizationTaskWithAttendees pairs the primary resource's task with a list of attendees,
 * each an email and resource id. AttendeeExternalTaskReference ties a resource id to an external
 * meeting id and its id type. The three wrapper types are filled only through their constructors
 * and expose only getters.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Tasks
{
    /// <summary>
    /// Planner‑internal model containing all data required to construct
    /// a synchronization meeting.
    /// </summary>
    [Serializable]
    public class SynchronizationTask
    {
        public string CalendarBody { get; set; }

        public string Title { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool IsAllDay { get; set; }

        public string ColorCode { get; set; }

        /// <summary>
        /// Unlike the nullable link id in TaskForResource, this is a non-nullable Guid, so an unset
        /// value reads as Guid.Empty.
        /// </summary>
        public Guid TaskResourceLinkId { get; set; }

        public Guid ResourceId { get; set; }

        public string ResourceEmail { get; set; }

        /// <summary>
        /// External meeting identifier used for updates or cancellations.
        /// </summary>
        public string ExchangeId { get; set; }

        public string ChangeKey { get; set; }

        public ExternalIdTypeEnum ExternalIdType { get; set; }

        public bool IsOnlineTeamsMeeting { get; set; }

        /// <summary>
        /// Indicates whether this resource is the responsible (primary) judicial body
        /// for this task.
        /// </summary>
        public bool IsResponsibleResource { get; set; }

        public bool IsOutlookTask { get; set; }
    }

    [Serializable]
    public class SynchronizationTaskWithAttendees
    {
        /// <summary>
        /// Stores both arguments exactly as given, with no null checks or copying, so the caller's
        /// attendees array stays shared and a null task or null array passes straight through.
        /// </summary>
        public SynchronizationTaskWithAttendees(
            SynchronizationTask synchronizationTaskForPrimaryResource,
            WfpTaskAttendee[] attendees)
        {
            this.SynchronizationTaskForPrimaryResource = synchronizationTaskForPrimaryResource;
            this.Attendees = attendees;
        }

        public SynchronizationTask SynchronizationTaskForPrimaryResource { get; }

        public WfpTaskAttendee[] Attendees { get; }
    }

    [Serializable]
    public class WfpTaskAttendee
    {
        public WfpTaskAttendee(string email, Guid resourceId)
        {
            this.Email = email;
            this.ResourceId = resourceId;
        }

        public string Email { get; }

        public Guid ResourceId { get; }
    }

    [Serializable]
    public class AttendeeExternalTaskReference
    {
        public AttendeeExternalTaskReference(
            Guid resourceId,
            string externalId,
            ExternalIdTypeEnum externalIdType)
        {
            this.ResourceId = resourceId;
            this.ExternalId = externalId;
            this.ExternalIdType = externalIdType;
        }

        public Guid ResourceId { get; }

        public string ExternalId { get; }

        public ExternalIdTypeEnum ExternalIdType { get; }
    }
}
