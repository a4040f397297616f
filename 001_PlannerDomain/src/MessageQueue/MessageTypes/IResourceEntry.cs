/*
 * Message contract identifying, by its ID, the resource an entry concerns.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

public interface IResourceEntry
{
    Guid ResourceId { get; set; }
}
