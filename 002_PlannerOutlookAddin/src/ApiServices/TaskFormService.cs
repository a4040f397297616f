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
    /// Task form Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskFormService" />
    public class TaskFormService : BasePlannerApiService, ITaskFormService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskFormService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskFormService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets all Task forms Async.
        /// </summary>
        /// <returns></returns>
        public async Task<List<TaskFormDto>> GetAllTaskFormsAsync()
        {
            var response = HttpClient.GetAsync("TaskForm/All").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<TaskFormDto>>(response);
        }
    }
}
