/*
 * Logging contract: errors with an optional exception, information lines, and an async error write
 * for an HttpResponseMessage.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Logging
{
    public interface IAddInLogger
    {
        void WriteError(string message, Exception exception = null);

        void WriteInformation(string message);

        Task WriteErrorAsync(string message, HttpResponseMessage httpResponse);
    }
}
