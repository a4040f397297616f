/*
 * Serializable district under a root department that lists its zip-city links, with audit fields
 * and a soft-delete flag.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class District
    {
        /// <summary>
        /// Starts with an empty link list so links can be added at once, while the RootDepartment
        /// navigation stays null.
        /// </summary>
        public District()
        {
            DistrictZipCityLinks = new List<DistrictZipCityLink>();
        }

        public Guid DistrictId { get; set; }
        public string Name { get; set; }
        public string CreatedBy { get; set; }
        public string ChangedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime ChangedTime { get; set; }
        public bool IsDeleted { get; set; }
        public Department RootDepartment { get; set; }
        public Guid RootDepartmentId { get; set; }
        public List<DistrictZipCityLink> DistrictZipCityLinks { get; set; }
    }
}
