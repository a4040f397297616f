/*
 * Retrieves the interview deadlines that a given task fulfilled, using the shared planner
 * HttpClient. It waits for the GET response, then passes it to ApiServiceHelper for status
 * handling and conversion into a list of InterviewDeadlineDto.
 */
using Planner.Domain.DTO;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class InterviewDeadlineService : BasePlannerApiService, Interfaces.IInterviewDeadlineService
    {
        public InterviewDeadlineService(
            HttpClient httpClient,
            IApiServiceHelper apiServiceHelper) : base(httpClient, apiServiceHelper) { }
        public async Task<List<InterviewDeadlineDto>> GetInterviewDeadlinesFullfilledByTaskAsync(Guid taskId)
        {
            // The Guid is interpolated in its default hyphenated form and appended as the taskId
            // query value.
            var result = HttpClient.GetAsync($"interview-deadline/fullfilled-by-task?taskId={taskId}")
                .ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<InterviewDeadlineDto>>(result);
        }
    }
}
