/*
 * JSON helpers for HTTP calls. Successful responses are turned into typed objects with Json.NET
 * and failed ones raise an exception. Request bodies are serialized as UTF-8 application/json
 * content.
 */
using Newtonsoft.Json;
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers.Interfaces;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

#nullable enable

namespace Planner.OutlookAddin.Helpers
{
    public class ApiServiceHelper : IApiServiceHelper
    {
        /// <summary>
        /// The body is read only for success status codes; any other status throws
        /// UnsuccessfulHttpRequestException carrying the whole response.
        /// </summary>
        public async Task<T?> HandleHttpResponseAsync<T>(HttpResponseMessage result)
        {
            if (result.IsSuccessStatusCode)
            {
                return await DeserializeHttpResponseAsync<T>(result);
            }

            throw new UnsuccessfulHttpRequestException(result);
        }

        public async Task<T?> DeserializeHttpResponseAsync<T>(HttpResponseMessage result)
        {
            return JsonConvert.DeserializeObject<T>(await result.Content.ReadAsStringAsync());
        }

        public StringContent GetHttpJsonContent(object objectToConvert)
        {
            return new StringContent(JsonConvert.SerializeObject(objectToConvert), Encoding.UTF8, "application/json");
        }
    }
}
