/*
 * Checks whether the planner service for the selected environment can be reached, by sending a GET
 * to its CheckConnection endpoint. The client is either injected or created by the logger-only
 * constructor. CanConnect returns true only for a 204 No Content reply, and any exception is
 * logged and reported as false.
 */
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Logging;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class CheckConnectionService : Interfaces.ICheckConnectionService
    {
        private readonly HttpClient _client;
        private readonly IAddInLogger _addInLogger;
        public CheckConnectionService(HttpClient client, IAddInLogger addInLogger)
        {
            _client = client;
            _addInLogger = addInLogger;
        }

        public CheckConnectionService(IAddInLogger addInLogger)
        {
            _addInLogger = addInLogger;
            _client = new HttpClient();
        }

        public async Task<bool> CanConnect()
        {
            try
            {
                // ServicePointManager is process-wide, so choosing TLS 1.2 here also applies to
                // every later request the process makes, not only this probe.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                string getUrl = $"{PreferenceStore.SelectedEnvionmentOption.Uri}CheckConnection";
                HttpResponseMessage result = _client.GetAsync(getUrl).ConfigureAwait(false).GetAwaiter().GetResult();
                return result.StatusCode == HttpStatusCode.NoContent;
            }
            catch (System.Exception exception)
            {
                _addInLogger.WriteError("Could not connect to planner", exception);
                return false;
            }
        }
    }
}
