/*
 * Declares two asynchronous department queries: the DepartmentDto list linked to a resource id,
 * and the nearest ServiceProviderEnum value for a department id.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IDepartmentService
    {
        Task<List<DepartmentDto>> GetDepartmentsByResourceIdAsync(Guid resourceId);

        Task<ServiceProviderEnum> GetNearestServiceProviderAsync(Guid departmentId);
    }
}
