/*
 * Searches person groups by name within the current root department, which is read from
 * PreferenceStore, using the shared planner HttpClient. The search text is URL-escaped, and null
 * is treated as an empty search. ApiServiceHelper converts the response into a list of
 * PersonGroup.
 */
using Planner.Domain;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class PersonGroupService : BasePlannerApiService, Interfaces.IPersonGroupService
    {
        public PersonGroupService(
            HttpClient httpClient,
            IApiServiceHelper apiServiceHelper) : base(httpClient, apiServiceHelper) { }
        public async Task<List<PersonGroup>> GetPersonGroupsByNameAsync(string personGroupSearchText)
        {
            // Escaping keeps characters such as & or spaces in the search text from breaking the
            // query string.
            var result = HttpClient.GetAsync($"PersonGroup/SearchPersonGroups?rootDepartmentId={PreferenceStore.CurrentRootDepartmentId}&searchText={Uri.EscapeDataString(personGroupSearchText ?? string.Empty)}")
              .ConfigureAwait(false).GetAwaiter().GetResult();
            return await ApiServiceHelper.HandleHttpResponseAsync<List<PersonGroup>>(result);
        }
    }
}
