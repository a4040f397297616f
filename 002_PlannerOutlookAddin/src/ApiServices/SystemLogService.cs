/*
 * Posts error, warning and information log entries as JSON to the service's SystemLog endpoints
 * through an injected HttpClient. Each public write method builds its body with
 * GetSerializedSystemLogDtoAsContent, sends it to the path for its level, and swallows any
 * exception so that logging never reaches the caller.
 */
using Planner.Domain.Logging;
using Planner.OutlookAddin.ApiServices.Interfaces;
using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Planner.OutlookAddin.ApiServices
{
    public class SystemLogService : ISystemLogService
    {
        /// <summary>
        /// Combined with a level suffix, for example SystemLog/Error, and resolved against the
        /// injected client's base address.
        /// </summary>
        private const string SystemLogPath = "SystemLog";
        private readonly HttpClient _httpClient;
        public SystemLogService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        /// <summary>
        /// This method contains no await, so the whole post runs synchronously on the calling
        /// thread before it returns, and a non-success status code does not throw and is ignored.
        /// </summary>
        public async void WriteErrorAsync(string message, Exception ex = null)
        {
            try
            {
                _httpClient.PostAsync($"{SystemLogPath}/Error", GetSerializedSystemLogDtoAsContent(ex, message)).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                // Continue and do not throw. Don't want an exception that is raised from the logging to break the system.
            }
        }

        public async void WriteWarningAsync(string message, Exception ex = null)
        {
            try
            {
                _httpClient.PostAsync($"{SystemLogPath}/Warning", GetSerializedSystemLogDtoAsContent(ex, message)).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                // Continue and do not throw. Don't want an exception that is raised from the logging to break the system.
            }
        }

        /// <summary>
        /// A null exception is passed, so the entry's ExceptionString is always null.
        /// </summary>
        public async void WriteInfoAsync(string message)
        {
            try
            {
                _httpClient.PostAsync($"{SystemLogPath}/Information", GetSerializedSystemLogDtoAsContent(null, message)).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                // Continue and do not throw. Don't want an exception that is raised from the logging to break the system.
            }
        }
        private StringContent GetSerializedSystemLogDtoAsContent(Exception exception, string message)
        {
            // Every entry carries the same fixed category, and ToString on the exception includes
            // its stack trace and any inner exceptions.
            var dto = new LogEntry
            {
                Message = message,
                ExceptionString = exception?.ToString(),
                LogCategoryId = "Outlook addin"
            };
            return new StringContent(JsonConvert.SerializeObject(dto), Encoding.UTF8, "application/json");
        }
    }
}
