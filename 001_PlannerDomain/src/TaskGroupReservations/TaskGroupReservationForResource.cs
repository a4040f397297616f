/*
 * Holds one resource's share of a group reservation as a serializable set of properties. Its start
 * and end are typed as CalendarItemDateTime rather than DateTime, and its reference to an external
 * reservation is optional.
 */
using Planner.Domain.ValueTypes;
using System;

namespace Planner.Domain.TaskGroupReservations
{
    /// <summary>
    /// A data transfer object that represents data needed to switch
    /// a calendar-item with a passed task-id on a given resource into a task
    /// </summary>
    [Serializable]
    public class TaskGroupReservationForResource
    {
        public Guid TaskGroupReservationId { get; set; }

        public CalendarItemDateTime StartTime { get; set; }

        public CalendarItemDateTime EndTime { get; set; }

        /// <summary>
        /// Id of the resource(judicial body)
        /// </summary>
        public Guid ResourceId { get; set; }

        public Guid TaskGroupReservationResourceId { get; set; }

        public Guid? ExternalTaskGroupReservationReferenceId { get; set; }

        public string ExternalId { get; set; }

        public string ChangeKey { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Both text properties default to empty strings rather than null when an instance is
        /// constructed.
        /// </summary>
        public string Title { get; set; } = string.Empty;

        public string CalendarBodyHtml { get; set; } = string.Empty;
    }
}
