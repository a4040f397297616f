/*
 * A contract for asynchronously listing task type variants filtered by both a task type id and a
 * department id.
 */
using Planner.Domain.DTO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskTypeVariantService
    {
        Task<List<TaskTypeVariantDto>> GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(Guid taskTypeId, Guid departmentId);
    }
}
