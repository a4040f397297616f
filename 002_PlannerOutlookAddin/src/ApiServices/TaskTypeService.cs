/*
 * Fetches task-type selector items from selectors/task-types and returns them as a
 * GetSelectorItemsResponse keyed by Guid. The request carries no department id in its path or
 * query. It waits synchronously for the reply, then awaits deserialization through
 * ApiServiceHelper.
 */
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class TaskTypeService : BasePlannerApiService, ITaskTypeService
    {
        public TaskTypeService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        public async Task<GetSelectorItemsResponse<Guid>> GetAllTaskTypesForRootDepartmentIdAsync()
        {
            var response = HttpClient.GetAsync("selectors/task-types").ConfigureAwait(false).GetAwaiter().GetResult();

            return await ApiServiceHelper.HandleHttpResponseAsync<GetSelectorItemsResponse<Guid>>(response);
        }
    }
}
