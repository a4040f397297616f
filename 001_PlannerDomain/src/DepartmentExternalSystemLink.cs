/*
 * Serializable link of a department to its identifier in an external system, with a soft-delete
 * flag.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentExternalSystemLink
    {
        public const int ExternalIdMaxLength = 64;

        public Guid DepartmentId { get; set; }
        public ExternalSystemEnum ExternalSystem { get; set; }
        public string ExternalId { get; set; }
        public bool IsDeleted { get; set; }
    }


}
