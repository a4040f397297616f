using Newtonsoft.Json;
using Planner.Domain;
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
    /// Task Template Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskTemplateService" />
    public class TaskTemplateService : BasePlannerApiService, ITaskTemplateService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTemplateService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskTemplateService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets the Task templates of a resource Async.
        /// </summary>
        /// <returns></returns>
        public async Task<List<TaskTemplate>> GetTaskTemplatesByResourceIdAsync(Guid resourceId)
        {
            var response = HttpClient.GetAsync(string.Format("TaskTemplate?resourceId={0}", resourceId)).ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<TaskTemplate>>(response);
        }
    }
}
