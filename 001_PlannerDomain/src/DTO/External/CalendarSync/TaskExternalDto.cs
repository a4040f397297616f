/*
 * Flat serializable record of one task linked to one resource, used for calendar synchronisation.
 * It holds the task, type, form and status ids, the timing, the resource and its email, an
 * external id, the sync status, a deletion flag and audit fields.
 */
using System;

namespace Planner.Domain.DTO.External.CalendarSync
{
    [System.Serializable]
    public class TaskExternalDto
    {
        public Guid TaskResourceLinkId { get; set; }
        public Guid TaskId { get; set; }
        public Guid TaskTypeId { get; set; }
        public Guid TaskFormId { get; set; }
        public Guid? TaskRecurrenceId { get; set; }
        public TaskRecurrenceExternalDto TaskRecurrence { get; set; }
        public string ExternalId { get; set; }
        public Guid? ExternalTaskReferenceId { get; set; }
        public string Name { get; set; } 
        public string CalendarBodyHtml { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsAllDayEvent { get; set; }
        public Guid TaskStatusId { get; set; }
        public Guid ResourceId { get; set; }
        public string ResourceEmail { get; set; }
        /// <summary>
        /// Nullable, so an unset sync status is kept distinct from every numeric state.
        /// </summary>
        public int? SyncStatus { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public DateTime CreationTime { get; set; }
        public string CreatedBy { get; set; }
        public string ColorCode { get; set; }
    }
}
