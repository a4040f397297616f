/*
 * Serializable template describing one kind of task. It holds non-nullable ids for conduct, form,
 * type and department, with scheduling and booking settings: duration, deadlines, rebooking and
 * cancellation options, online-booking texts and dates, capacity and overbooking amounts, video
 * conference options and audit fields. Many settings are nullable, so an unset value is kept apart
 * from zero or false. Navigation properties and the lists of departments, resources and resource
 * rules have no initializer, so they stay null until something assigns them.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTemplate
    {
        /// <summary>
        /// The key and reference ids here use the ID suffix, while most other domain types in this
        /// namespace use Id. Mapping or reflection code must match this spelling exactly.
        /// </summary>
        public Guid TaskTemplateID { get; set; }
        public Guid TaskConductID { get; set; }
        public Guid TaskFormID { get; set; }
        public Guid TaskTypeID { get; set; }
        public Guid DepartmentID { get; set; }

        public string Name { get; set; }
        public int InternalDeadline { get; set; }
        public int Duration { get; set; }
        public int EarlyDays { get; set; }
        public bool AcceptRebooking { get; set; }
        public int DaysToRebooking { get; set; }
        public string Description { get; set; }

        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public int? CommonTaskFormCapacityCustomAmount { get; set; }
        public int? CommonTaskFormCapacityType { get; set; }
        public int? DeadlineType { get; set; }
        public string CaseworkerMessage { get; set; }
        public Guid? TaskTypeVariantID { get; set; }
        public int? DistributionType { get; set; }
        public int? ReportTime { get; set; }
        public int? CommonTaskFormOverCapacityAmount { get; set; }
        public bool? IsBookableOnline { get; set; }
        public string BookingName { get; set; }
        public bool? ShowCaseWorkerName { get; set; }
        public string BookingDescription { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartBookingDate { get; set; }
        public bool? CancellationPossible { get; set; }
        public bool? ReBookingPossible { get; set; }
        public int? HardwareOverbooking { get; set; }
        public string ExpressionFilter { get; set; }
        public ServiceProviderEnum? ServiceProviderEnum { get; set; }
        public int? CancellationDeadline { get; set; }
        public bool OverrideTimeGranularity { get; set; }
        /// <summary>
        /// HasDurationBeforeBooking is a non-nullable flag beside the nullable
        /// DurationBeforeBooking. Nothing in this class ties them together, so either can be set
        /// without the other.
        /// </summary>
        public bool HasDurationBeforeBooking { get; set; }
        public int? DurationBeforeBooking { get; set; }
        public bool UseAdvancedResourceRules { get; set; }
        public Guid? VideoConferenceTypeId { get; set; }
        public bool ShouldAutomaticallyAddUnemploymentFundConsultant { get; set; }
        public bool IncludeVideoConferenceLink { get; set; }
        /// <summary>
        /// These objects sit next to the Guid id properties above but are separate properties.
        /// Assigning one does not update the other.
        /// </summary>
        public ServiceProvider ServiceProvider { get; set; }
        public TaskConduct TaskConduct { get; set; }
        public TaskForm TaskForm { get; set; }
        public TaskType TaskType { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public List<Department> Departments { get; set; }
        public List<Resource> Resources { get; set; }
        public List<ResourceRule> ResourceRules { get; set; }
    }
}
