using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    /// <summary>
    /// Task Conduct Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskConductService" />
    public class TaskConductService : BasePlannerApiService, ITaskConductService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskConductService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskConductService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets all Task conducts Async.
        /// </summary>
        /// <returns></returns>
        public async Task<List<TaskConductDto>> GetAllTaskConductsAsync()
        {
            var response = HttpClient.GetAsync("task-conducts").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<TaskConductDto>>(response);
        }
    }
}
