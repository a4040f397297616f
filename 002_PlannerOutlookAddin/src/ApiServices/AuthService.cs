/*
 * Exchanges an ADFS security token for a planner bearer token by posting the token's XML and a
 * root department id as JSON to the Auth endpoint of the selected environment. Each call creates
 * its own HttpClient and disposes it at the end. A non-success response is logged and turned into
 * an UnauthorizedAccessException; otherwise the response body is deserialized into a BearerToken.
 */
using Newtonsoft.Json;
using Planner.OutlookAddin.DomainObjects;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Logging;
using System;
using System.IdentityModel.Tokens;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices
{
    public class AuthService : Interfaces.IAuthService
    {
        private readonly IAddInLogger _addInLogger;

        public AuthService(IAddInLogger addInLogger)
        {
            _addInLogger = addInLogger;
        }

        public async Task<BearerToken> GetBearerTokenAsync(GenericXmlSecurityToken adfsToken, Guid rootDepartmentId)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The anonymous object's property names become the JSON field names, so renaming
                // AdfsToken or RootDepartmentId changes the request the server receives.
                var authenticateDto = new { AdfsToken = adfsToken.TokenXml.OuterXml, RootDepartmentId = rootDepartmentId };
                string requestJson = JsonConvert.SerializeObject(authenticateDto);
                var content = new StringContent(requestJson, Encoding.UTF8, "application/json");
                string requestUri = $"{PreferenceStore.SelectedEnvionmentOption.Uri}Auth";

                var result = client.PostAsync(requestUri, content).ConfigureAwait(false).GetAwaiter().GetResult();
                if (!result.IsSuccessStatusCode)
                {
                    string errorMessage = "Could not log in to planner";
                    _addInLogger.WriteErrorAsync(errorMessage, result).ConfigureAwait(false).GetAwaiter().GetResult();
                    // The response is handed to the logger before the throw because the exception
                    // itself carries only the generic message.
                    throw new UnauthorizedAccessException(errorMessage);
                }

                return JsonConvert.DeserializeObject<BearerToken>(result.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
