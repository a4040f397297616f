/*
 * Names a resource and says whether removal of its old appointments should be triggered. Both
 * values are set by the constructor but keep public setters, so a caller can change them
 * afterwards.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class RemoveAppointmentsOlderThan30DaysForResourceRequest
    {
        public RemoveAppointmentsOlderThan30DaysForResourceRequest(Guid resourceId, bool shouldTriggerRemovalOfOldAppointments)
        {
            this.ResourceId = resourceId;
            this.ShouldTriggerRemovalOfOldAppointments = shouldTriggerRemovalOfOldAppointments;
        }

        public Guid ResourceId { get; set; }

        public bool ShouldTriggerRemovalOfOldAppointments { get; set; }
    }
}
