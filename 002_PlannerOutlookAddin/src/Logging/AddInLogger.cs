/*
 * Writes log entries to a local file in the user's application-data folder. Once a bearer token
 * exists it also forwards them to the remote system log service. An HTTP failure is first turned
 * into text holding the message, status code and response body. File writing swallows its own
 * exceptions, and the remote writes are started but not awaited.
 */
using Planner.OutlookAddin.ApiServices.Interfaces;
using Planner.OutlookAddin.Helpers;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Unity;

namespace Planner.OutlookAddin.Logging
{
    public class AddInLogger : IAddInLogger
    {
        private const string ErrorLogLevel = "ERROR";

        private const string InformationLogLevel = "INFO";

        /// <summary>
        /// Built once per logger instance from the application-data folder of the current user.
        /// </summary>
        private readonly string _logFilePath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}/PlannerOutlookAddin.log";

        /// <summary>
        /// Resolved from the Unity container each time it is read rather than stored.
        /// </summary>
        private ISystemLogService _systemLogService
            => UnityContainer.Resolve<ISystemLogService>();

        public void WriteError(string message, Exception exception = null)
        {
            WriteToLogFile(message, ErrorLogLevel, exception);
            WriteErrorToWfpLogging(message, exception);
        }

        public void WriteInformation(string message)
        {
            WriteToLogFile(message, InformationLogLevel);
            WriteInfoToWfpLogging(message);
        }

        public async Task WriteErrorAsync(string message, HttpResponseMessage httpResponse)
        {
            // Both sinks receive the same text, including the response body.
            var strResult = await StringifyHttpContent(message, httpResponse);

            WriteToLogFile(strResult, ErrorLogLevel);
            WriteErrorToWfpLogging(strResult);
        }

        private async Task<string> StringifyHttpContent(string message, HttpResponseMessage httpResponse)
        {
            try
            {
                var content = await httpResponse.Content.ReadAsStringAsync();

                var resp = new StringBuilder(message);

                resp.AppendLine("HttpError");
                resp.AppendLine($"Response code {httpResponse.StatusCode}");
                resp.AppendLine("Response body: " + content);

                return resp.ToString();
            }
            catch
            {
                // Ignored
            }

            // Any failure while reading the body yields this fixed text, and the original message
            // is not included.
            return "Failed to stringify http content";
        }

        private void WriteToLogFile(
            string message,
            string logLevel,
            Exception exception = null)
        {
            try
            {
                var now = DateTime.Now;

                // Under Mono the application data folder (~/.config) need not exist yet
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_logFilePath));
                using (var sw = System.IO.File.AppendText(_logFilePath))
                {
                    // Each entry is one line of local time, level and message; an exception's full
                    // text follows on a new line.
                    sw.WriteLine($"{now} - {logLevel}: {message} {(exception != null ? Environment.NewLine + exception : string.Empty)}");
                }
            }
            catch
            {
            }
        }

        private void WriteErrorToWfpLogging(string message, Exception exception = null)
        {
            if (!CanWriteToWfpLogging())
            {
                return;
            }

            // The returned task is not awaited, so the caller continues at once and remote
            // failures surface only on that task.
            _systemLogService.WriteErrorAsync(message, exception);
        }

        private void WriteInfoToWfpLogging(string message)
        {
            if (!CanWriteToWfpLogging())
            {
                return;
            }

            _systemLogService.WriteInfoAsync(message);
        }

        private bool CanWriteToWfpLogging()
        {
            // Remote logging starts once a token is stored. PreferenceStore clears the token on an
            // environment switch, so entries go only to the file until a new token is loaded.
            return PreferenceStore.BearerToken != null;
        }
    }
}
