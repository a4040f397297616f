/*
 * Serializable rule naming a resource type, a Quantity, candidate resource ids and whether it is
 * the primary rule. ResourceIds starts null.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.BookingActions.Book
{
    [Serializable]
    public class ResourceRuleDto
    {
        public bool IsPrimary { get; set; }
        public int Quantity { get; set; }
        public Guid ResourceTypeId { get; set; }
        public List<Guid> ResourceIds { get; set; }
        public ResourceRuleDto()
        {

        }
    }
}
