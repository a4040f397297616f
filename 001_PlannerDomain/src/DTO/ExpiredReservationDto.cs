/*
 * Pairs a task-person link with two flags about its payment transactions.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class ExpiredReservationDto
    {
        public TaskPersonStatusLink TaskPersonStatusLink { get; set; }

        public bool HasUnpaidTransaction { get; set; }

        public bool HasAnyTransaction { get; set; }
    }
}
