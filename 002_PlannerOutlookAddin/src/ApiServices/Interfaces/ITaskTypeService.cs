/*
 * A contract that returns all task types for the root department as Guid-keyed selector items.
 */
using Planner.OutlookAddin.DomainObjects;
using System;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskTypeService
    {
        Task<GetSelectorItemsResponse<Guid>> GetAllTaskTypesForRootDepartmentIdAsync();
    }
}
