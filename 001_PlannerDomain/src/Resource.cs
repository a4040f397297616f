/*
 * A serializable resource record with ids, contact details, hardware capacity settings and links
 * to its type, competences and departments. Every member is a plain auto-property, so both link
 * lists start null until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class Resource
    {
        public Guid ResourceId { get; set; }
        public Guid ResourceTypeId { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool IsHardware { get; set; }
        public bool? AllowOverBooking { get; set; }
        public int? HardwareCapacity { get; set; }
        public int? HardwareOverbookingCapacity { get; set; }
        public int? ResourceTypeExternalId { get; set; }
        /// <summary>
        /// This is set separately from ResourceTypeId, and nothing here keeps the two in step.
        /// </summary>
        public ResourceType ResourceType { get; set; }
        public List<CompetenceResourceLink> CompetenceResourceLinks { get; set; }
        public List<DepartmentResourceLink> DepartmentResourceLinks { get; set; }
    }
}
