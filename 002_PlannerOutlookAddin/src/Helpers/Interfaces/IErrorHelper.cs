/*
 * Builds a message for an UnsuccessfulHttpRequestException, taking a localization key prefix
 * alongside the exception.
 */
using Planner.OutlookAddin.Exceptions;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IErrorHelper
    {
        string GetErrorMessageForUnsuccessFulHttpRequest(UnsuccessfulHttpRequestException ex, string localizationKeyPrefix);
    }
}
