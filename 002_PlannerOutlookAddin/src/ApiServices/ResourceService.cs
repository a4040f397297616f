using Newtonsoft.Json;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    /// <summary>
    /// Resource Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="IResourceService" />
    public class ResourceService : BasePlannerApiService, IResourceService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public ResourceService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        public async Task<List<ResourceViewModel>> GetBookableMeetingRoomsByDepartmentIdAsync(Guid departmentId, DateTime startTime, DateTime endTime, Guid? taskId)
        {
            var response = HttpClient.GetAsync(string.Format("resource/AvailableRoomsForTimeslot?departmentId={0}&includeSubDepartments=false&startTime={1}&endTime={2}&excludeTaskId={3}", departmentId, GetUrlEncodedDateTime(startTime), GetUrlEncodedDateTime(endTime), taskId)).ConfigureAwait(false).GetAwaiter().GetResult();

            return await ApiServiceHelper.HandleHttpResponseAsync<List<ResourceViewModel>>(response);
        }


        /// <summary>
        /// Gets a url encoded date time string
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        private string GetUrlEncodedDateTime(DateTime dateTime)
        {
            // Not HttpUtility: under Mono it swaps in System.Web's configuration, and the add-in's config file reads as empty after
            return Uri.EscapeDataString(dateTime.ToString("o"));
        }

        public async Task<string> GetResourcePhoneNumberAsync(Guid resourceId, Guid departmentId)
        {
            var response = HttpClient.GetAsync($"resource/{resourceId}/Phone?departmentId={departmentId}").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<string>(response);
        }
    }
}
