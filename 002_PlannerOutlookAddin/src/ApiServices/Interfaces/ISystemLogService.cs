/*
 * Declares logging at error, warning and info levels; all three return void, so callers cannot
 * await them.
 */
using System;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ISystemLogService
    {
        void WriteErrorAsync(string message, Exception ex = null);

        void WriteWarningAsync(string message, Exception ex = null);

        void WriteInfoAsync(string message);
    }
}
