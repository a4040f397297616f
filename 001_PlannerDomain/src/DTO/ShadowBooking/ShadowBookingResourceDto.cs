/*
 * A resource tree node that holds child nodes in Childs, alongside a separate list of link ids for
 * the next child level.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO.ShadowBooking
{
    [Serializable]
    public class ShadowBookingResourceDto
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public List<Guid> ResourceResourceLinkIdListOfChildsOnNextLevel { get; set; }
        public List<ShadowBookingResourceDto> Childs { get; set; }
    }
}
