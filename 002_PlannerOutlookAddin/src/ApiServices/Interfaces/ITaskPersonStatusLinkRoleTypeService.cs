/*
 * A contract for asynchronously fetching role types as Guid-keyed selector items for one service
 * provider.
 */
using Planner.Domain.Enums;
using Planner.OutlookAddin.DomainObjects;
using System;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ITaskPersonStatusLinkRoleTypeService
    {
        Task<GetSelectorItemsResponse<Guid>> GetTaskPersonStatusLinkRoleTypes(ServiceProviderEnum serviceProvider);
    }
}
