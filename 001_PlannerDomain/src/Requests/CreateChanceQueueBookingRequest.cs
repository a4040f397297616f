/*
 * Links an arrival to a chance-queue booking, together with the caseworker and the reception
 * involved, all as ids.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class CreateChanceQueueBookingRequest
    {
        public Guid ArrivalId { get; set; }
        public Guid ChanceQueueBookingId { get; set; }
        public Guid CaseworkerId { get; set; }
        public Guid ReceptionId { get; set; }
    }
}
