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
    /// Task Type Variant Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskTypeVariantService" />
    public class TaskTypeVariantService : BasePlannerApiService, ITaskTypeVariantService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTypeVariantService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskTypeVariantService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets the Task type variants of a task type and department Async.
        /// </summary>
        /// <returns></returns>
        public async Task<List<TaskTypeVariantDto>> GetTaskTypeVariantsByTaskTypeIdAndDepartmentIdAsync(Guid taskTypeId, Guid departmentId)
        {
            var response = HttpClient.GetAsync(string.Format("TaskTypeVariant?taskTypeId={0}&departmentId={1}", taskTypeId, departmentId)).ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<TaskTypeVariantDto>>(response);
        }
    }
}
