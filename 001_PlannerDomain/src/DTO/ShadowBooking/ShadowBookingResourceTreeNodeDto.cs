/*
 * Flat tree node for a resource link: link and resource ids, an optional parent resource, a name,
 * a link action, current and optional parent view ids, and a disabled flag.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO.ShadowBooking
{
    [Serializable]
    public class ShadowBookingResourceTreeNodeDto
    {
        public Guid ResourceResourceLinkId { get; set; }
        public Guid? ParentResourceId { get; set; }
        public Guid ResourceId { get; set; }
        public string Name { get; set; }
        public ResourceResourceLinkActionEnum Action { get; set; }
        public Guid CurrentViewId { get; set; }
        public Guid? ParentViewId { get; set; }
        public bool Disabled { get; set; }
    }
}
