/*
 * Serializable record pairing a department's id and name with a ServiceProviderEnum value.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.DTO.AdvancedResourceRules
{
    [Serializable]
    public class DepartmentWithServiceProvider
    {
        public Guid DepartmentId { get; set; }

        public string Name { get; set; }

        public ServiceProviderEnum ServiceProvider { get; set; }
    }
}
