using Planner.Domain.Enums;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    /// <summary>
    /// Person Status Link Role Type Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskPersonStatusLinkRoleTypeService" />
    public class TaskPersonStatusLinkRoleTypeService : BasePlannerApiService, ITaskPersonStatusLinkRoleTypeService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskPersonStatusLinkRoleTypeService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskPersonStatusLinkRoleTypeService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets all Person Status Link Role Types Async.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <returns></returns>
        public async Task<GetSelectorItemsResponse<Guid>> GetTaskPersonStatusLinkRoleTypes(ServiceProviderEnum serviceProvider)
        {
            var response = await HttpClient.GetAsync(string.Format("selectors/person-roles?serviceProvider={0}", serviceProvider)).ConfigureAwait(false);
            return await ApiServiceHelper.HandleHttpResponseAsync<GetSelectorItemsResponse<Guid>>(response);
        }
    }
}
