/*
 * Holds a new address for one department in get-only properties filled once by the constructor.
 * The address is kept as separate text parts, with a flag on whether citizens are to be kept
 * informed.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request to change the department address
    /// </summary>
    [Serializable]
    public class ChangeDepartmentAddressRequest
    {
        /// <summary>
        /// Stores each argument as given, with no null or format checks; unlike the resource
        /// address request it takes no coordinates or radius.
        /// </summary>
        public ChangeDepartmentAddressRequest(Guid departmentId, string zipCode, string streetName, string buildingIdentifier, string floorIdentifier, string suiteIdentifier, string addressDescription, bool keepCitizensInformed)
        {
            this.DepartmentId = departmentId;
            this.ZipCode = zipCode;
            this.StreetName = streetName;
            this.BuildingIdentifier = buildingIdentifier;
            this.FloorIdentifier = floorIdentifier;
            this.SuiteIdentifier = suiteIdentifier;
            this.AddressDescription = addressDescription;
            this.KeepCitizensInformed = keepCitizensInformed;
        }

        public Guid DepartmentId { get; }
        public string ZipCode { get; }
        public string StreetName { get; }
        public string BuildingIdentifier { get; }
        public string FloorIdentifier { get; }
        public string SuiteIdentifier { get; }
        public string AddressDescription { get; }
        public bool KeepCitizensInformed { get; }

    }
}
