/*
 * Lets a message supply the key that selects its partition.
 */
namespace Planner.Domain.MessageQueue.Config;

public interface IPartitionedMessage
{
    string GetPartitionKey();
}
