/*
 * Carries the status of one action on a booking, with an optional remark.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class FstyrBookingActionResponse
{
    public Guid BookingId { get; set; }

    public Guid ActionId { get; set; }

    public FstyrBookingActionStatus Status { get; set; }

    public string? Remark { get; set; }
}
