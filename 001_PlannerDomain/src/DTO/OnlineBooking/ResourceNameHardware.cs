/*
 * Resource id and name, with a flag marking whether the resource is hardware.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class ResourceNameHardware
    {
        public Guid ResourceId { get; set; }

        public string Name { get; set; }

        public bool IsHardware { get; set; }
    }
}
