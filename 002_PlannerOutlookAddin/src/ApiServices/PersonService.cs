/*
 * Wraps the planner's person endpoints on the shared HttpClient. Two lookups have their responses
 * converted by ApiServiceHelper into PersonResponseDto results. Two JSON POSTs create a person by
 * email and update a person's name; these return the raw HttpResponseMessage, so callers must
 * check the status themselves.
 */
using Planner.Domain.DTO.Person;
using Planner.Domain.NorviraPlannerApi.Persons;
using Planner.Domain.Requests;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class PersonService : BasePlannerApiService, Interfaces.IPersonService
    {
        public PersonService(
            HttpClient httpClient,
            IApiServiceHelper apiServiceHelper) : base(httpClient, apiServiceHelper) { }

        public async Task<PersonResponseDto> GetPersonByCprAndDepartmentAsync(Guid departmentId, string cpr)
        {
            var result = HttpClient.GetAsync($"Person/PersonByCpr?departmentId={departmentId}&cpr={cpr}").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<PersonResponseDto>(result);
        }

        public async Task<List<PersonResponseDto>> GetPersonByOnlineUsernameAsync(string onlineUsername)
        {
            // A null username is sent as an empty query value rather than the literal text null,
            // and any other value is escaped.
            var result = HttpClient.GetAsync($"Person/ByPartialUsernameInSolution?onlineUsername={Uri.EscapeDataString(onlineUsername ?? string.Empty)}").ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<PersonResponseDto>>(result);
        }

        /// <summary>
        /// ApiServiceHelper.GetHttpJsonContent serializes the request into JSON content, and the
        /// response comes back unchecked, unlike the lookup methods.
        /// </summary>
        public async Task<HttpResponseMessage> CreatePersonByEmail(PersonByEmailRequest request)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(request);
            return HttpClient.PostAsync("Person/CreatePersonByEmail", content).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        public async Task<HttpResponseMessage> UpdatePersonName(UpdatePersonNameRequest request)
        {
            var content = ApiServiceHelper.GetHttpJsonContent(request);
            return HttpClient.PostAsync("Person/UpdatePersonName", content).ConfigureAwait(false).GetAwaiter().GetResult();
        }
    }
}
