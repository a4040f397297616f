/*
 * Turns a failed HttpResponseMessage into an exception whose message names the request and status,
 * and whose Errors hold the ApiError list parsed from the response body.
 */
using Newtonsoft.Json;
using Planner.OutlookAddin.DomainObjects;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace Planner.OutlookAddin.Exceptions
{
    /// <summary>
    /// A non-successful response from the Planner API, with its status code and the errors listed in its body.
    /// </summary>
    public class UnsuccessfulHttpRequestException : Exception
    {
        public UnsuccessfulHttpRequestException(HttpResponseMessage response)
            : base($"Request {response.RequestMessage?.Method} {response.RequestMessage?.RequestUri} failed with status code {(int)response.StatusCode} ({response.StatusCode})")
        {
            StatusCode = response.StatusCode;
            Errors = ReadErrors(response);
        }

        public HttpStatusCode StatusCode { get; }

        public List<ApiError> Errors { get; }

        private static List<ApiError> ReadErrors(HttpResponseMessage response)
        {
            try
            {
                // The body is read synchronously inside the constructor; an empty body
                // deserializes to null and falls back to an empty list.
                var content = response.Content?.ReadAsStringAsync().GetAwaiter().GetResult();
                return JsonConvert.DeserializeObject<List<ApiError>>(content ?? string.Empty) ?? new List<ApiError>();
            }
            catch (JsonException)
            {
                return new List<ApiError>();
            }
        }
    }
}
