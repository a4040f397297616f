/*
 * Serializable mapping from a task-group reservation and resource owner to an external id and
 * change key.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ExternalTaskGroupReservationReference
    {
        public Guid ExternalTaskGroupReservationReferenceId { get; set; }
        public Guid TaskGroupReservationId { get; set; }
        public Guid ResourceOwnerId { get; set; }
        public string ExternalId { get; set; }
        public string ChangeKey { get; set; }
    }
}
