/*
 * Declares an asynchronous fetch of the cancellation cause types offered to a caseworker for a
 * given task id.
 */
using Planner.Domain.DTO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskCancelationCauseTypeService
    {
        Task<List<TaskCancellationCauseTypeDto>> GetAllCancelationCauseTypesForCaseworkerAsync(Guid taskId);
    }
}
