/*
 * Reports a task's new arrival status with its responsible resource, optional start and end times,
 * and an arrival number.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class UpdatedArrivalDto
    {
        public Guid TaskId { get; set; }
        public ArrivalStatusEnum ArrivalStatus { get; set; }
        public Guid ResponsibleResourceId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string ArrivalNumber { get; set; }
    }
}
