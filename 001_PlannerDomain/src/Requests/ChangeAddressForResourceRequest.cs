/*
 * Carries a new address for one resource. Each value is set once through the constructor and
 * exposed by get-only properties, so a handler gets a fixed snapshot. The snapshot holds street,
 * building, floor and suite parts, a description, location data and a flag on keeping citizens
 * informed.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class ChangeAddressForResourceRequest
    {
        public ChangeAddressForResourceRequest(
            Guid resourceId,
            string zipCode,
            string streetName,
            string buildingIdentifier,
            string floorIdentifier,
            string suiteIdentifier,
            string description,
            string longitude,
            string latitude,
            int? radius,
            bool keepCitizensInformed)
        {
            this.ResourceId = resourceId;
            this.ZipCode = zipCode;
            this.StreetName = streetName;
            this.BuildingIdentifier = buildingIdentifier;
            this.FloorIdentifier = floorIdentifier;
            this.SuiteIdentifier = suiteIdentifier;
            this.Description = description;
            this.Longitude = longitude;
            this.Latitude = latitude;
            this.Radius = radius;
            this.KeepCitizensInformed = keepCitizensInformed;
        }
        
        public Guid ResourceId { get; }
        public string ZipCode { get; }
        public string StreetName { get; }
        public string BuildingIdentifier { get; }
        public string FloorIdentifier { get; }
        public string SuiteIdentifier { get; }
        public string Description { get; }
        /// <summary>
        /// Coordinates are kept as the strings passed in; nothing here parses them or checks their
        /// range.
        /// </summary>
        public string Longitude { get; }
        public string Latitude { get; }
        /// <summary>
        /// Null when the caller gives no radius; the constructor stores it as given.
        /// </summary>
        public int? Radius { get; }
        public bool KeepCitizensInformed { get; }
    }
}
