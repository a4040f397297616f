/*
 * Builds the text shown for a failed HTTP request from a translated key prefix and, when there is
 * one, the translated first error.
 */
using Planner.OutlookAddin.Exceptions;
using Planner.OutlookAddin.Helpers.Interfaces;
using System;
using System.Linq;

namespace Planner.OutlookAddin.Helpers
{
    public class ErrorHelper : IErrorHelper
    {
        public string GetErrorMessageForUnsuccessFulHttpRequest(UnsuccessfulHttpRequestException ex, string localizationKeyPrefix)
        {
            string errorMessage;

            if (ex.Errors.Any())
            {
                // Only the first error is used. With errors {a: "X", b: "Y"} the result is the
                // translated prefix, a new line, then translated "X".
                errorMessage = localizationKeyPrefix.Translate() + Environment.NewLine + ex.Errors.First().Value.Translate();
            }
            else
            {
                errorMessage = localizationKeyPrefix.Translate();
            }

            return errorMessage;
        }
    }

}
