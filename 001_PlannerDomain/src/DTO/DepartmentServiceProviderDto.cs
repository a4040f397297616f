/*
 * Holds a department's identifier with its optional parent and optional service provider, but no
 * address identifier.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DepartmentServiceProviderDto
    {
        public Guid DepartmentId { get; set; }
        public Guid? ParentDepartmentId { get; set; }
        public ServiceProviderEnum? ServiceProvider { get; set; }
    }
}
