/*
 * One flag chooses whether zip cities are loaded with districts. Value equality makes requests
 * holding the same flag compare and hash alike.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including districts
    /// </summary>
    [Serializable]
    public class DistrictIncludeRequest
    {
        public Boolean IncludeZipCities { get; set; }
        /// <summary>
        /// Assumes other is not null; the object overload checks that before calling it.
        /// </summary>
        protected bool Equals(DistrictIncludeRequest other)
        {
            return IncludeZipCities == other.IncludeZipCities;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing exact runtime types stops a derived instance from equalling a base one,
            // even when the flag matches.
            if (obj.GetType() != GetType()) return false;
            return Equals((DistrictIncludeRequest)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return IncludeZipCities.GetHashCode();
        }
    }
}
