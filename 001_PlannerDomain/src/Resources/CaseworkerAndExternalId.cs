/*
 * Serializable pairing of a resource's id and name with the id that resource carries in an
 * external system.
 */
using System;

namespace Planner.Domain.Resources
{
    [Serializable]
    public class CaseworkerAndExternalId
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public string ExternalId { get; set; }
    }
}
