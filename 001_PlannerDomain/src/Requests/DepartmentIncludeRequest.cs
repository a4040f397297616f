/*
 * Flags that a department query reads to decide which related data to load with each department,
 * such as children, parent, resources, addresses, task groups, agents, credentials and external
 * system links. Every flag is a plain auto-property that defaults to false, so callers switch on
 * only what they need. The class holds no logic, equality or defaults of its own.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for including criterias in department
    /// </summary>
    [Serializable]
    public class DepartmentIncludeRequest
    {
        public Boolean IncludeChilds { get; set; }
        public Boolean IncludeResources { get; set; }
        public Boolean IncludeResourceDepartments { get; set; }
        public Boolean IncludeParent { get; set; }
        public Boolean IncludeDepartmentAddress { get; set; }
        public Boolean IncludeDepartmentAddressZipCity { get; set; }
        public Boolean IncludeConnector { get; set; }

        public Boolean IncludeDeleted { get; set; }

        public Boolean IncludeServicePersonnel { get; set; }

        public Boolean IncludeFinancialAccountInformation { get; set; }

        public Boolean IncludeServiceProvider { get; set; }
        public Boolean IncludeTaskGroups { get; set; }
        public Boolean IncludeDepartmentCredentials { get; set; }
        public Boolean IncludeAgents { get; set; }
        public Boolean IncludeDepartmentServiceIdentifier { get; set; }
        public Boolean IncludeDepartmentAdfs { get; set; }
        public Boolean IncludeDepartmentExternalSystemLink { get; set; }
    }
}
