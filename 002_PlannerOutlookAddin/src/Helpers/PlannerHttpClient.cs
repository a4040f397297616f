/*
 * HttpClient preset from PreferenceStore with the selected environment's base URI, a JSON Accept
 * header and a Bearer Authorization header. Both SelectedEnvionmentOption and BearerToken must be
 * set before construction, because they are read only once here.
 */
using System.Net.Http;
using System.Net.Http.Headers;

namespace Planner.OutlookAddin.Helpers
{
    public class PlannerHttpClient : HttpClient
    {
        public PlannerHttpClient()
        {
            BaseAddress = PreferenceStore.SelectedEnvionmentOption.Uri;

            DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                    "Bearer", PreferenceStore.BearerToken.Value);
        }
    }
}
