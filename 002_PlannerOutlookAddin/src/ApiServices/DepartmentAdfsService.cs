/*
 * Looks up the ADFS authentication URL for an email suffix from the selected environment's
 * DepartmentAdfs endpoint. A non-success status throws an exception whose message includes the
 * suffix and the status code. A successful body is a JSON string, and its double quotes are
 * stripped to leave the bare URL.
 */
using Planner.OutlookAddin.Helpers;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class DepartmentAdfsService : Interfaces.IDepartmentAdfsService
    {
        public async Task<string> GetAdfsAuthenticationUrlAsync(string emailSuffix)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                string requestUri = $"{PreferenceStore.SelectedEnvionmentOption.Uri}DepartmentAdfs/AdfsUrlByEmail?emailSuffix={emailSuffix}";
                var result = client.GetAsync(requestUri).ConfigureAwait(false).GetAwaiter().GetResult();

                if (!result.IsSuccessStatusCode)
                {
                    throw new Exception($"Could not fetch ADFS token url for email suffix: {emailSuffix} - Response code: {result.StatusCode}");
                }
                var response = await result.Content.ReadAsStringAsync().ConfigureAwait(false);

                // Every double quote is removed, not only the outer pair; for example, a body of
                // "abc" including its quotes comes back as abc.
                return response.Replace("\"", "");
            }
        }
    }
}
