/*
 * Serializable deadline settings for one task type variant. They hold optional day counts around
 * enrollment and booking, optional benefits start and end hours, an optional id of another
 * configuration, and a soft-delete flag.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeVariantDeadlineConfiguration
    {
        public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }
        public Guid TaskTypeVariantId { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public int? DaysAfterEnrollment { get; set; }
        public int? BookingDeadlineDaysBefore { get; set; }
        public int? BenefitsStartHours { get; set; }
        public int? BenefitsEndHours { get; set; }
        public Guid? ConductedTaskTypeVariantDeadlineConfigurationId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
