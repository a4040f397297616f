/*
 * External department ids for one external system. The collection starts as an empty array.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Security.Users
{
    [Serializable]
    public class SyncExternalDepartmentsDto
    {
        public ExternalSystemEnum ExternalSystem { get; set; }

        public IReadOnlyCollection<string> DepartmentsExternalId { get; set; } = Array.Empty<string>();
    }
}
