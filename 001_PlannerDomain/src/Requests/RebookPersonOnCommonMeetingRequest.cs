/*
 * Carries the inputs for moving one person's booking on a common meeting to another task, together
 * with how to notify and which system made the change. The constructor sets every value, and only
 * SystemIdentifier and MicrositeId can be changed afterwards.
 */
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RebookPersonOnCommonMeetingRequest
    {
        public RebookPersonOnCommonMeetingRequest(Guid taskPersonStatusLinkId, Guid newTaskId, NotificationTypeEnum notificationType
            , SystemIdentifierEnum systemIdentifier, Guid? MicrositeId = null)
        {
            this.TaskPersonStatusLinkId = taskPersonStatusLinkId;
            this.NewTaskId = newTaskId;
            this.NotificationType = notificationType;
            this.SystemIdentifier = systemIdentifier;
            // The parameter keeps its capitalized name, so this line copies the optional argument,
            // which stays null unless a caller passes one.
            this.MicrositeId = MicrositeId;
        }

        public Guid TaskPersonStatusLinkId { get; }
        public Guid NewTaskId { get; }
        public NotificationTypeEnum NotificationType { get; }
        public SystemIdentifierEnum SystemIdentifier { get; set; }
        public Guid? MicrositeId { get; set; }
    }
}
