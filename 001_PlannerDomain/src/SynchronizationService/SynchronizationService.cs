/*
 * Lookup record pairing a synchronization service id with its name.
 */
using System;

namespace Planner.Domain.SynchronizationService
{
    [Serializable]
    public class SynchronizationService
    {
        public Guid SynchronizationServiceId { get; set; }
        public string Name { get; set; }
    }
}
