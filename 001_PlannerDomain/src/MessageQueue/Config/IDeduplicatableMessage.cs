/*
 * Lets a message supply the key used to detect its duplicates.
 */
namespace Planner.Domain.MessageQueue.Config;

public interface IDeduplicatableMessage
{
    string GetDeduplicationKey();
}
