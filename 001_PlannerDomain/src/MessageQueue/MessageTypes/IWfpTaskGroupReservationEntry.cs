/*
 * Reservation message contract. Implementers must also supply a partition key through
 * IPartitionedMessage.
 */
using Planner.Domain.MessageQueue.Config;

namespace Planner.Domain.MessageQueue.MessageTypes;

public interface IWfpTaskGroupReservationEntry : IPartitionedMessage
{
    Guid TaskGroupReservationId { get; set; }
}
