/*
 * Wraps the booking and task endpoints of the planner API over the HttpClient inherited from
 * BasePlannerApiService. Each posting method serializes its request with
 * ApiServiceHelper.GetHttpJsonContent, blocks on the post, and throws
 * UnsuccessfulHttpRequestException on any non-success status; the create calls then read a Guid
 * through ApiServiceHelper.HandleHttpResponseAsync. Both create calls read their query values from
 * PreferenceStore at call time. GetTaskById and IsNewStartAndEndTimeAvailableAsync are async, but
 * they wait synchronously for the HTTP reply before awaiting deserialization.
 */
using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.Domain.Requests;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    /// <summary>
    /// Task Service
    /// </summary>
    /// <seealso cref="BasePlannerApiService" />
    /// <seealso cref="ITaskService" />
    public class TaskService : BasePlannerApiService, ITaskService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="apiServiceHelper">The API service helper.</param>
        public TaskService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
         : base(httpClient, apiServiceHelper)
        { }

        /// <summary>
        /// Posts a booking reservation with the user id and root department id taken from
        /// PreferenceStore, and returns the Guid read from a success reply.
        /// </summary>
        public Guid CreateReservedTask(CreateBookingRequest createBookingRequest)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(createBookingRequest);

            // .Result blocks the calling thread until the post completes, and any transport
            // failure surfaces wrapped in an AggregateException.
            var response = HttpClient.PostAsync(String.Format("Booking/CreateBookingReservation?userID={0}&rootDepartmentId={1}", PreferenceStore.UserId, PreferenceStore.CurrentRootDepartmentId), content).Result;

            if (response.IsSuccessStatusCode)
            {
                return ApiServiceHelper.HandleHttpResponseAsync<Guid>(response).Result;
            }

            // Reached only on a non-success status; the response travels inside the exception to
            // the caller.
            throw new UnsuccessfulHttpRequestException(response);
        }
        /// <summary>
        /// Unlike CreateReservedTask, this puts only the root department id in the query, with no
        /// user id.
        /// </summary>
        public Guid CreateCalledTask(CreateBookingRequest createBookingRequest)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(createBookingRequest);

            var response = HttpClient.PostAsync(String.Format("Booking/CreateBookingByCaseworker?rootDepartmentId={0}", PreferenceStore.CurrentRootDepartmentId), content).Result;

            if (response.IsSuccessStatusCode)
            {
                return ApiServiceHelper.HandleHttpResponseAsync<Guid>(response).Result;
            }

            throw new UnsuccessfulHttpRequestException(response);
        }
        public void CancelTask(CancelBookingByCaseworkerRequest cancelTaskRequest)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(cancelTaskRequest);
            var response = HttpClient.PostAsync("Booking/CancelBookingByCaseworker", content).Result;

            if (!response.IsSuccessStatusCode)
                throw new UnsuccessfulHttpRequestException(response);
        }

        public async Task<TaskDto> GetTaskById(Guid taskId)
        {
            // GetAwaiter().GetResult() blocks like .Result but rethrows the original exception
            // unwrapped, so the wait happens before the method's only await.
            var response = HttpClient.GetAsync(string.Format("Task?taskId={0}", taskId)).ConfigureAwait(false).GetAwaiter().GetResult();

            if (!response.IsSuccessStatusCode)
            {
                throw new UnsuccessfulHttpRequestException(response);
            }

            return await ApiServiceHelper.HandleHttpResponseAsync<TaskDto>(response);
        }
        public void CallUpTask(Guid taskId)
        {
            // Tags the call-up with OutlookAddin as the client application alongside the task id.
            var request = new CallUpTaskRequest()
            {
                TaskId = taskId,
                ClientApplicationName = ClientApplicationEnum.OutlookAddin
            };
            var content = ApiServiceHelper.GetHttpJsonContent(request);
            var response = HttpClient.PostAsync("Booking/CallUpTask", content).Result;

            if (!response.IsSuccessStatusCode)
                throw new UnsuccessfulHttpRequestException(response);
        }
        public void UpdateTask(UpdateBookingRequest updateRequest)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(updateRequest);

            var response = HttpClient.PostAsync("Booking/Update", content).Result;

            if (!response.IsSuccessStatusCode)
                throw new UnsuccessfulHttpRequestException(response);
        }
        public async Task<bool> IsNewStartAndEndTimeAvailableAsync(Guid taskId, DateTime newStartTime, DateTime newEndTime)
        {
            // Both times use the round-trip "O" format and are escaped with Uri.EscapeDataString,
            // because that format contains colons and may carry a + offset, which a query string
            // would otherwise read as a space.
            var response = HttpClient.GetAsync(String.Format("Booking/IsNewStartAndEndTimeAvailable?taskId={0}&newStartTime={1}&newEndTime={2}", taskId, Uri.EscapeDataString(newStartTime.ToString("O")), Uri.EscapeDataString(newEndTime.ToString("O")))).ConfigureAwait(false).GetAwaiter().GetResult();

            if (response.IsSuccessStatusCode)
            {
                return await ApiServiceHelper.HandleHttpResponseAsync<bool>(response);
            }

            throw new UnsuccessfulHttpRequestException(response);
        }

        public void MoveBooking(MoveBookingRequest moveBookingRequest)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(moveBookingRequest);

            // Uses its own endpoint, separate from Booking/Update, and returns nothing; success is
            // judged by the status code alone.
            var response = HttpClient.PostAsync("Booking/MoveBooking", content).Result;

            if (!response.IsSuccessStatusCode)
                throw new UnsuccessfulHttpRequestException(response);
        }
    }
}
