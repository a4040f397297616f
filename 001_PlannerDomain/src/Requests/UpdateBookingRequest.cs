/*
 * Mutable set of booking fields for an update: title, time span, department, optional person
 * group, participants, note, secondary resources, cancellation cause and notification types.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class UpdateBookingRequest
    {
        public Guid TaskId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Guid DepartmentId { get; set; }
        public Guid? PersonGroupId { get; set; }
        public List<TaskParticipantDto> Participants { get; set; }
        public ClientApplicationEnum ClientApplicationName { get; set; }
        public string NoteContent { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add to it directly; Participants has no such
        /// default and starts null.
        /// </summary>
        public List<Guid> SecondaryResources { get; set; } = new List<Guid>();
        public Guid? TaskCancelationCauseId { get; set; }
        public NotificationTypeEnum NotificationTypes { get; set; }
    }
}
