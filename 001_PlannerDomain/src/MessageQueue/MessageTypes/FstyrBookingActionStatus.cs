/*
 * Booking action result. Implicit values make Accepted zero, the default, and Rejected one.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

[Serializable]
public enum FstyrBookingActionStatus
{
    Accepted,
    Rejected
}
