namespace Planner.Domain.MessageQueue.Config;

/// <summary>
/// Marks a message type as parkable.
/// </summary>
public interface IParkableMessage
{
}
