/*
 * Scope of a SignalR subscription: department, reception, resource, or All.
 */
namespace Planner.Domain.Enums.SignalR;

public enum SignalRSubscriptionType
{
    DepartmentSubscription = 0,
    ReceptionSubscription = 1,
    ResourceSubscription = 2,
    All = 3,
}
