/*
 * Settable pair of an external system and the department's string id within it.
 */
using System;
using Norvira.General;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.Department
{
    [Serializable]
    public class DepartmentExternalSystemLinkDto
    {
        public ExternalSystemEnum ExternalSystem { get; set; }
        public string ExternalId { get; set; }
    }
}
