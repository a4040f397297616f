/*
 * Message contract identifying, by its ID, the task an entry concerns.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

public interface IWfpTaskEntry
{
    Guid TaskId { get; set; }
}
