/*
 * Adds a single queue id, fixed at construction, to the inherited queue include flags, so one
 * object names the queue and what to load with it.
 */
using System;
using Newtonsoft.Json;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request object for getting reception queues
    /// </summary>
    [Serializable]
    public class GetReceptionReceptionQueueByIdRequest : GetReceptionQueueRequest
    {
        public GetReceptionReceptionQueueByIdRequest(Guid queueId)
        {
            this.QueueId = queueId;
        }
        public Guid QueueId { get; }
    }
}
