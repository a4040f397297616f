/*
 * Fetches department data through the shared planner HttpClient: the departments linked to a
 * resource, and the service provider nearest to a department. Both calls use relative paths
 * against the client's base address. Status checking and deserialization are left to
 * ApiServiceHelper.HandleHttpResponseAsync.
 */
using Planner.Domain.DTO;
using Planner.Domain.Enums;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class DepartmentService : BasePlannerApiService, Interfaces.IDepartmentService
    {
        public DepartmentService(HttpClient httpClient, IApiServiceHelper apiServiceHelper) : base(httpClient, apiServiceHelper){}
        public async Task<List<DepartmentDto>> GetDepartmentsByResourceIdAsync(Guid resourceId)
        {
            var result = await HttpClient.GetAsync($"Department?resourceId={resourceId}").ConfigureAwait(false);
            return await ApiServiceHelper.HandleHttpResponseAsync<List<DepartmentDto>>(result);
        }

        public async Task<ServiceProviderEnum> GetNearestServiceProviderAsync(Guid departmentId)
        {
            var result = await HttpClient.GetAsync($"department/{departmentId}/serviceProviderId").ConfigureAwait(false);
            // The helper is asked for a ServiceProviderEnum, so the server's reply must map onto
            // one of that enum's values.
            return await ApiServiceHelper.HandleHttpResponseAsync<ServiceProviderEnum>(result);
        }
    }
}
