/*
 * Shared base for planner API services. It holds the injected HttpClient, which must have a base
 * address because subclasses send relative paths, and the helper that turns responses into typed
 * results.
 */
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using System.Net.Http;

namespace Planner.OutlookAddin.ApiServices
{
    public class BasePlannerApiService
    {
        protected readonly IApiServiceHelper ApiServiceHelper;
        protected readonly HttpClient HttpClient;

        public BasePlannerApiService(HttpClient httpClient, IApiServiceHelper apiServiceHelper)
        {
            HttpClient = httpClient;
            ApiServiceHelper = apiServiceHelper;
        }
    }
}
