/*
 * Holds the default routing key string for the message queue.
 */
namespace Planner.Domain.MessageQueue.Config;

public static class RoutingConsts
{
    public const string DefaultRoutingKey = "default";
}
