/*
 * Holds only the integer type id of a reception queue task group link.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class ReceptionQueueTaskGroupLinkDto
    {
        public int ReceptionQueueTaskGroupLinkTypeId { get; set; }
    }
}
