/*
 * Serializable result for one resource id, with flags for hardware, future tasks and online offers
 * named as blocking its deletion.
 */
using System;
using Norvira.Validation;

namespace Planner.Domain.Validation.Resource
{
    [Serializable]
    public class DependenciesThatPreventResourceDeletion
    {
        public Guid ResourceId { get; set; }

        public bool IsHardware { get; set; }
        public bool HasFutureTasks { get; set; }
        public bool IsAttachedToOnlineOffers { get; set; }
    }
}
