/*
 * Serializable settings for an integration unit: version and description text, an optional mail
 * server type id, and flags that mark it as a default for departments or for external resources.
 */
using System;

namespace Planner.Domain.IuModule
{
    [Serializable]
    public class IntegrationUnit
    {
        public Guid IntegrationUnitId { get; set; }
        public string Version { get; set; }
        public Guid? MailServerTypeId { get; set; }
        public string Description { get; set; }
        public bool DepartmentDefault { get; set; }
        public bool ExternalResourceDefault { get; set; }
    }
}
