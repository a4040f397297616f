/*
 * Asks for the districts tied to a person status under a root department, and gives the request
 * value equality. Equals and GetHashCode both cover the two ids and the include request, which
 * compares by its zip-city flag.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for getting districts for a supplied person and rootdepartment
    /// </summary>
    [Serializable]
    public class GetDistrictsForPersonIdAndRootDepartmentIdRequest
    {
        /// <summary>
        /// Gets or sets the include request classs
        /// </summary>
        public DistrictIncludeRequest IncludeRequest { get; set; } = new DistrictIncludeRequest();
        public GetDistrictsForPersonIdAndRootDepartmentIdRequest(Guid personStatusId, Guid rootDepartmentId)
        {
            this.PersonStatusId = personStatusId;
            this.RootDepartmentId = rootDepartmentId;
        }

        public Guid PersonStatusId { get; }
        public Guid RootDepartmentId { get; }

        protected bool Equals(GetDistrictsForPersonIdAndRootDepartmentIdRequest other)
        {
            // The static Equals handles a null include request on either side and otherwise calls
            // the value equality of DistrictIncludeRequest.
            return PersonStatusId.Equals(other.PersonStatusId) && RootDepartmentId.Equals(other.RootDepartmentId) && Equals(IncludeRequest, other.IncludeRequest);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetDistrictsForPersonIdAndRootDepartmentIdRequest)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = PersonStatusId.GetHashCode();
                // Multiplying by 397 before each XOR makes field order matter. The unchecked block
                // keeps the product wrapping on overflow, even in a checked build.
                hashCode = (hashCode * 397) ^ RootDepartmentId.GetHashCode();
                // A null include request adds 0. If the combined id hash is h, a null or false
                // include gives h*397, and a true one gives (h*397)^1.
                hashCode = (hashCode * 397) ^ (IncludeRequest != null ? IncludeRequest.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
