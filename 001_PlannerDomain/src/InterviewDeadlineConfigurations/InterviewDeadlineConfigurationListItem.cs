/*
 * Serializable list row for a deadline configuration. It holds the same fields as the detail view
 * except the task type variant id, which only the detail carries. The day and hour values are
 * nullable ints, so any of them may be unset, and no range is enforced here.
 */
using System;

using Planner.Domain.Enums;

namespace Planner.Domain.InterviewDeadlineConfigurations
{
	[Serializable]
	public class InterviewDeadlineConfigurationListItem
	{
		public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }
		public string Name { get; set; }
		public InterviewDeadlineConfigurationType InterviewDeadlineConfigurationType { get; set; }
		public InterviewDeadlineConfigurationStatus InterviewDeadlineConfigurationStatus { get; set; }
		public bool ShouldBeExempt { get; set; }
		public string TaskTypeVariantName { get; set; }
		public Guid? PrerequisiteConfigurationId { get; set; }
		public string PrerequisiteConfigurationName { get; set; }
		public int? DaysAfterEnrollment { get; set; }
		public int? BookingDeadlineDaysBefore { get; set; }
		public int? BenefitsStartHours { get; set; }
		public int? BenefitsEndHours { get; set; }
		public string Description { get; set; }
	}
}
