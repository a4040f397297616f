/*
 * A contract for asynchronously fetching every task form as a list of DTOs.
 */
using Planner.Domain.DTO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskFormService
    {
        Task<List<TaskFormDto>> GetAllTaskFormsAsync();
    }
}
