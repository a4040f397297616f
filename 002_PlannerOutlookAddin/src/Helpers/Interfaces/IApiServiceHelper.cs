/*
 * Turns HttpResponseMessages into typed results, which may be null under #nullable enable, and
 * serializes objects into StringContent for request bodies.
 */
using System.Net.Http;
using System.Threading.Tasks;

#nullable enable

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IApiServiceHelper
    {
        Task<T?> HandleHttpResponseAsync<T>(HttpResponseMessage result);

        Task<T?> DeserializeHttpResponseAsync<T>(HttpResponseMessage result);

        StringContent GetHttpJsonContent(object objectToConvert);
    }
}
