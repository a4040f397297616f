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
    /// Video conference Type Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="IVideoConferenceTypeService" />
    public class VideoConferenceTypeService : BasePlannerApiService, IVideoConferenceTypeService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoConferenceTypeService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public VideoConferenceTypeService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Gets all Video conference types Async.
        /// </summary>
        /// <returns></returns>
        public async Task<List<VideoConferenceTypeDto>> GetVideoConferenceTypesAsync()
        {
            var response = HttpClient.GetAsync("video-conference-types").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<VideoConferenceTypeDto>>(response);
        }
    }
}
