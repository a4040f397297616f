/*
 * Serializable join row placing one zip-city in one district, with audit fields, a soft-delete
 * flag and an optionally loaded ZipCity.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DistrictZipCityLink
    {
        public Guid DistrictZipCityLinkId { get; set; }
        public Guid DistrictId { get; set; }
        public Guid ZipCityId { get; set; }
        public string CreatedBy { get; set; }
        public string ChangedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime ChangedTime { get; set; }
        public bool IsDeleted { get; set; }
        public ZipCity ZipCity { get; set; }
    }
}
