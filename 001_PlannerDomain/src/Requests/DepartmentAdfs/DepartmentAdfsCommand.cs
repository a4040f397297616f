using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests.DepartmentAdfs
{
    /// <summary>
    /// Both members are settable, so the list may be null unless the caller fills it.
    /// </summary>
    [Serializable]
    public class DepartmentAdfsCommand
    {
        /// <summary>
        /// List of ADFS information for departments
        /// </summary>
        public List<DepartmentAdfsInformation> DepartmentAdfs { get; set; }

        /// <summary>
        ///  The root department id for the department
        /// </summary>
        public Guid RootDepartmentId { get; set; }
    }
}
