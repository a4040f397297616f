/*
 * Stores a postal address whose text setters trim input and cap its length through
 * TruncateToLength. It derives a one-line form from the street, building, floor and suite parts
 * plus ZipCity. Equality requires the same AddressId and then compares the street parts,
 * Description and zip code case-insensitively. GetHashCode uses only AddressId, so two equal
 * addresses always share a hash.
 */
namespace Planner.Domain
{
    using Planner.Utility.String;
    using System;

    [Serializable]
    public class Address : IEquatable<Address>
    {
        public Guid AddressId { get; set; }

        private string _description;
        public string Description
        {
            get => _description;
            // Null or empty input is stored as given. Any other value is trimmed and then passed
            // to TruncateToLength with 200, so a whitespace-only value becomes an empty string.
            set => _description = string.IsNullOrEmpty(value) ? value : value.Trim().TruncateToLength(200);
        }
        private string _streetName;
        public string StreetName
        {
            get => _streetName;
            // Null or empty becomes string.Empty here and in BuildingIdentifier, while
            // FloorIdentifier and SuiteIdentifier below store null instead. That difference
            // matters to the null-coalescing in AddressLine and to Equals.
            set => _streetName = string.IsNullOrEmpty(value) ? string.Empty : value.Trim().TruncateToLength(40);
        }
        private string _buildingIdentifier;
        public string BuildingIdentifier
        {
            get => _buildingIdentifier;
            set => _buildingIdentifier = string.IsNullOrEmpty(value) ? string.Empty : value.Trim().TruncateToLength(4);
        }
        private string _floorIdentifier;
        public string FloorIdentifier
        {
            get => _floorIdentifier;
            set => _floorIdentifier = string.IsNullOrEmpty(value) ? null : value.Trim().TruncateToLength(2);
        }
        private string _suiteIdentifier;
        public string SuiteIdentifier
        {
            get => _suiteIdentifier;
            set => _suiteIdentifier = string.IsNullOrEmpty(value) ? null : value.Trim().TruncateToLength(4);
        }

        /// <summary>
        /// A null ZipCity makes both zip parts concatenate as empty, leaving a trailing ", " and a
        /// space after AddressLine.
        /// </summary>
        public string SingleLineAddress => AddressLine + ", " + this.ZipCity?.ZipCode + " " + this.ZipCity?.CityName;


        private string _addressLine;
        public string AddressLine
        {
            get
            {
                // A stored non-empty line wins over the parts; otherwise the line is built from
                // them on every read.
                if (!string.IsNullOrEmpty(_addressLine))
                    return _addressLine;

                var streetPart = (StreetName + " " + BuildingIdentifier).Trim();
                var suiteFloorPart = ((FloorIdentifier ?? string.Empty) + " " + (SuiteIdentifier ?? string.Empty)).Trim();

                // Worked example: street "Main", building "12", floor "2" and no suite give
                // streetPart "Main 12" and suiteFloorPart "2", so the result is "Main 12, 2". With
                // neither floor nor suite, the comma is left out.
                return $"{streetPart}{(string.IsNullOrWhiteSpace(suiteFloorPart) ? string.Empty : ", " + suiteFloorPart)}";
            }
            set => _addressLine = string.IsNullOrEmpty(value) ? value : value.Trim().TruncateToLength(400);
        }

        public ZipCity ZipCity { get; set; }
        public Guid ZipCityId { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public int? Radius { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }

        public bool Equals(Address other)
        {
            if (other == null)
                return false;
            if (object.ReferenceEquals(this, other))
                return true;
            // Differing AddressId values always make the addresses unequal. AddressLine,
            // coordinates, Radius and the audit fields never take part in the comparison.
            if (!this.AddressId.Equals(other.AddressId))
                return false;

            return string.Equals(this.StreetName, other.StreetName, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(this.BuildingIdentifier, other.BuildingIdentifier, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(this.FloorIdentifier, other.FloorIdentifier, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(this.SuiteIdentifier, other.SuiteIdentifier, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(this.Description, other.Description, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(this.ZipCity?.ZipCode, other.ZipCity?.ZipCode, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            var address = obj as Address;
            if (address == null)
                return false;
            return Equals(address);
        }

        public override int GetHashCode()
        {
            // Hashing on AddressId alone fits Equals, because equal addresses must already share
            // AddressId.
            return this.AddressId.GetHashCode();
        }
    }
}
