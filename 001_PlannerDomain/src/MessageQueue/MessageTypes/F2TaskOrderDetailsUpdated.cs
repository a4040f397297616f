/*
 * Names one task order by id. It implements IEsdhDetailsUpdated.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class F2TaskOrderDetailsUpdated : IEsdhDetailsUpdated
{
    public Guid TaskOrderId { get; set; }
}
