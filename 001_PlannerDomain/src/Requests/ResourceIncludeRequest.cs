/*
 * Flags that pick which related data a resource query pulls in, ranging from department links and
 * working hours to rules, tenants and external system links. Every flag defaults to false, so a
 * new instance asks for none of them and callers set only what they need.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class ResourceIncludeRequest
    {
        public bool IncludeDepartmentResourceLinks { get; set; }
        public bool IncludeResourceExternal { get; set; }
        public bool IncludeAgentResourceLink { get; set; }
        public bool IncludeResourcePropertyLinks { get; set; }
        public bool IncludeResourceServicePersonnelLink { get; set; }
        public bool IncludeResourceCompetenceLink { get; set; }
        public bool IncludeBreaks { get; set; }
        public bool IncludeWorkingHours { get; set; }
        public bool IncludeAddress { get; set; }
        public bool IncludeResourceRuleResourceLinks { get; set; }
        public bool IncludeResourceRule { get; set; }
        public bool IncludeTaskGroupResourceRuleLinks { get; set; }
        public bool IncludeResourcesFromOtherTenants { get; set; }
        public bool IncludeResourceExternalSystemLinks { get; set; }
    }
}
