/*
 * Fetches one culture's key-to-text map from the web API, blocking on each call and throwing when
 * the status is not successful.
 */
using Newtonsoft.Json;

using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Exceptions;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;

namespace Planner.OutlookAddin.ApiServices
{
    public class LocalizationService : ILocalizationService
    {
        private readonly HttpClient _httpClient;

        public LocalizationService(HttpClient httpClient) => _httpClient = httpClient;

        public Dictionary<string, string> GetLocalizationValuesByCulture(Guid cultureId)
        {
            // Guid.Parse throws if the setting is absent or not a valid GUID, before any request
            // is sent.
            var sourceId = Guid.Parse(ConfigurationManager.AppSettings["LocalizationSourceId"]);
            // The relative path resolves against the client's base address.
            var response = _httpClient.GetAsync($"Localization/Values?cultureId={cultureId}&sourceId={sourceId}").Result;

            if (response.IsSuccessStatusCode)
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Content.ReadAsStringAsync().Result);

            throw new UnsuccessfulHttpRequestException(response);
        }
    }
}
