/*
 * Bundles what is needed to move a person's booking to a new start time: the person's task link,
 * the current task, its resource, conduct and optional task group, and whether the change is
 * synced to Quadaza. GetDestinationCommonTaskToBookRequest reads StartDateTime, Task and
 * BookingOptionResourceViewEnum from it when it builds its search for a destination task.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class RescheduleBookingByPersonRequest
    {
        /// <summary>
        /// NewDurationInMinutes is left null unless a caller passes it; Resource and TaskConduct
        /// stay settable after construction, and the rest are read-only.
        /// </summary>
        public RescheduleBookingByPersonRequest(DateTime startDateTime, TaskPersonStatusLink taskPersonStatusLink, Resource resource, bool shouldSyncToQuadaza, Domain.Task task, BookingOptionResourceViewEnum bookingOptionResourceViewEnum, TaskConduct taskConduct, Guid? taskGroupId, int? newDurationInMinutes = null)
        {
            StartDateTime = startDateTime;
            TaskPersonStatusLink = taskPersonStatusLink;
            Resource = resource;
            ShouldSyncToQuadaza = shouldSyncToQuadaza;
            Task = task;
            BookingOptionResourceViewEnum = bookingOptionResourceViewEnum;
            TaskConduct = taskConduct;
            TaskGroupId = taskGroupId;
            NewDurationInMinutes = newDurationInMinutes;
        }

        public DateTime StartDateTime { get; }
        public TaskPersonStatusLink TaskPersonStatusLink { get; }
        public Resource Resource { get; set; }
        public bool ShouldSyncToQuadaza { get; }
        public Domain.Task Task { get; }
        public BookingOptionResourceViewEnum BookingOptionResourceViewEnum { get; }
        public TaskConduct TaskConduct { get; set; }
        public Guid? TaskGroupId { get; }
        public int? NewDurationInMinutes { get; }
    }
}
