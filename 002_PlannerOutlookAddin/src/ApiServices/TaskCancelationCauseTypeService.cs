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
    /// Task Cancelation Cause Type Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskCancelationCauseTypeService" />
    public class TaskCancelationCauseTypeService : BasePlannerApiService, ITaskCancelationCauseTypeService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskCancelationCauseTypeService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskCancelationCauseTypeService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets all Cancelation Cause Types For Caseworker Async.
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <returns></returns>
        public async Task<List<TaskCancellationCauseTypeDto>> GetAllCancelationCauseTypesForCaseworkerAsync(Guid taskId)
        {
            var response = HttpClient.GetAsync(string.Format("tasks/{0}/task-cancellation-cause-types", taskId)).ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<TaskCancellationCauseTypeDto>>(response);
        }
    }
}
