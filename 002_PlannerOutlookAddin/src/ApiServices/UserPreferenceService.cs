/*
 * Fetches the signed-in user's preferences from the service and turns the JSON body into a
 * UserPreferenceDto, throwing UnsuccessfulHttpRequestException with the response when the status
 * is not a success.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Exceptions;

namespace Planner.OutlookAddin.ApiServices
{
    public class UserPreferenceService : IUserPreferenceService
    {
        private readonly HttpClient _httpClient;
        public UserPreferenceService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        public async Task<UserPreferenceDto> GetUserPreferences()
        {
            // The request itself is waited on synchronously, which blocks the caller, and only the
            // read of the body is awaited.
            var httpResponseMessage = _httpClient.GetAsync("userPreference/FromClaims").ConfigureAwait(false).GetAwaiter().GetResult();
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<UserPreferenceDto>(
                    await httpResponseMessage.Content.ReadAsStringAsync());
            }
            throw new UnsuccessfulHttpRequestException(httpResponseMessage);
        }
    }
}
