/*
 * Result of a bulk scheduling run: the tasks created, each with its resources and time span, and
 * the time slots that could not be used. Both lists start empty, so callers can add to them or
 * iterate them without null checks.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.DTO.OnlineBooking;

namespace Planner.Domain.BulkTaskScheduling
{
    [Serializable]
    public class BulkTaskSchedulingResponse
    {
        public List<BulkTaskSchedulingTaskDto> CreatedTasks { get; set; } =
            new List<BulkTaskSchedulingTaskDto>();

        public List<TimeSlotWithResourceDto> UnavailableTimeSlots { get; set; } =
            new List<TimeSlotWithResourceDto>();
    }

    [Serializable]
    public class BulkTaskSchedulingTaskDto
    {
        public Guid TaskId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public List<BulkTaskSchedulingResourceDto> Resources { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
