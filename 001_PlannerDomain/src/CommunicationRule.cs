/*
 * Serializable rule that ties a task type to a recipient/shipment link, a letter event and a
 * template within one tenant. It can also name a variant, person type, form, conduct, role type
 * and department.
 */
using Planner.Domain.Enums.Communication;

using System;

namespace Planner.Domain
{
    [Serializable]
    public class CommunicationRule
    {
        public Guid CommunicationRuleId { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Nullable keys may be left unset, unlike TaskTypeId, LetterEventId and TemplateId, which
        /// always hold a value.
        /// </summary>
        public Guid? TaskTypeVariantId { get; set; }
        public Guid TaskTypeId { get; set; }
        public Guid? PersonTypeId { get; set; }
        public int TenantId { get; set; }
        public Guid? TaskFormId { get; set; }
        public Guid? TaskConductId { get; set; }
        public Guid CommunicationRecipientTypeShipmentTypeLinkId { get; set; }
        public Guid LetterEventId { get; set; }
        public int TemplateId { get; set; }
        public Guid? TaskPersonStatusLinkRoleTypeId { get; set; }
        /// <summary>
        /// The deadline-notification settings are nullable, so null means unset rather than zero.
        /// </summary>
        public int? DeadlineNotificationTimesAvailableLimit { get; set; }
        public int? DeadlineNotificationDaysAfterTodayStart { get; set; }
        public int? DeadlineNotificationDaysAfterTodayEnd { get; set; }
        public Guid? DepartmentId { get; set; }
        /// <summary>
        /// The navigation properties mirror the Guid keys above, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        public TaskType TaskType { get; set; }
        public PersonType PersonType { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public TaskForm TaskForm { get; set; }
        public TaskConduct TaskConduct { get; set; }
                public TaskPersonStatusLinkRoleType TaskPersonStatusLinkRoleType { get; set; }
    }
}
