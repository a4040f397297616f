/*
 * Serializable pair of a department ADFS identifier and an optional server-information id.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentAdfsInformation
    {
        public string DepartmentAdfsIdentifier { get; set; }
        public Guid? AdfsServerInformationId { get; set; }
    }
}
