/*
 * Serializable detail view of a deadline configuration. It repeats the list item's members and
 * adds TaskTypeVariantId. A prerequisite configuration is referenced by an optional id and name.
 */
using System;

using Planner.Domain.Enums;

namespace Planner.Domain.InterviewDeadlineConfigurations
{
	[Serializable]
	public class InterviewDeadlineConfigurationDetails
	{
		public Guid TaskTypeVariantDeadlineConfigurationId { get; set; }
		public string Name { get; set; }
		public InterviewDeadlineConfigurationType InterviewDeadlineConfigurationType { get; set; }
		public InterviewDeadlineConfigurationStatus InterviewDeadlineConfigurationStatus { get; set; }
		public bool ShouldBeExempt { get; set; }
		public Guid TaskTypeVariantId { get; set; }
		public string TaskTypeVariantName { get; set; }
		public Guid? PrerequisiteConfigurationId { get; set; }
		public string PrerequisiteConfigurationName { get; set; }
		/// <summary>
		/// The day and hour values are nullable ints, so each may be unset; no range or sign is
		/// enforced here.
		/// </summary>
		public int? DaysAfterEnrollment { get; set; }
		public int? BookingDeadlineDaysBefore { get; set; }
		public int? BenefitsStartHours { get; set; }
		public int? BenefitsEndHours { get; set; }
		public string Description { get; set; }
	}
}
