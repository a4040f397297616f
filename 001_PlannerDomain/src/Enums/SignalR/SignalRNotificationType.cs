/*
 * Kinds of SignalR notification. The explicit values skip 4 and 6.
 */
namespace Planner.Domain.Enums.SignalR;

public enum SignalRNotificationType
{
    TaskUpdate = 0,
    TaskDelete = 1,
    ResourceUpdate = 2,
    ResourceDelete = 3,
    ChanceQueueBookingCreated = 5,
    InfoRefetch = 7,
}
