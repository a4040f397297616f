/*
 * Copies a department's identifier, parent, service provider and address identifier into a
 * serializable object. It is either built field by field from a Department or left empty for a
 * serializer to fill.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DepartmentServiceProviderAndAddressDto
    {
        public DepartmentServiceProviderAndAddressDto()
        {
        }
        /// <summary>
        /// Reads the department with no null check, so passing null throws a
        /// NullReferenceException.
        /// </summary>
        public DepartmentServiceProviderAndAddressDto(Department department)
        {
            DepartmentId = department.DepartmentId;
            ParentDepartmentId = department.ParentDepartmentId;
            ServiceProvider = department.ServiceProviderEnum;
            AddressId = department.AddressId;
        }
        public Guid DepartmentId { get; set; }
        public Guid? ParentDepartmentId { get; set; }
        public ServiceProviderEnum? ServiceProvider { get; set; }
        public Guid? AddressId { get; set; }
    }
}
