/*
 * Message contract carrying the ID of the task order whose details changed.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

public interface IEsdhDetailsUpdated
{
    Guid TaskOrderId { get; set; }
}
