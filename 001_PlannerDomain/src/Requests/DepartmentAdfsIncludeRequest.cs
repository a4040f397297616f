/*
 * Two flags choose whether ADFS server details and the department itself are loaded with a query.
 * Both default to false.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including adfs related data in departments.
    /// </summary>
    [Serializable]
    public class DepartmentAdfsIncludeRequest
    {
        /// <summary>
        /// Indicates wheter to include adfs server information or not
        /// </summary>
        public Boolean IncludeAdfsServerInformation { get; set; }
        /// <summary>
        /// Indicates whether to include department in query or not
        /// </summary>
        public Boolean IncludeDepartment { get; set; }

        /// <summary>
        ///  Gets generated hashcode for this instance
        /// </summary>
        public override int GetHashCode()
        {
            // The hash reads only IncludeAdfsServerInformation, so instances that differ only in
            // IncludeDepartment hash alike. Because a bool hashes to 1 or 0, the result is 1 when
            // the flag is set and 0 otherwise.
            return IncludeAdfsServerInformation.GetHashCode();
        }
    }
}
