/*
 * Reception queue with its reception id and its task group links. The link list starts empty, so
 * it is not null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class ReceptionQueueDto
    {
        public Guid ReceptionQueueId { get; set; }

        public Guid ReceptionId { get; set; }

        public List<ReceptionQueueTaskGroupLinkDto> ReceptionQueueTaskGroupLinks { get; set; } = new List<ReceptionQueueTaskGroupLinkDto>();
        
    }
}
