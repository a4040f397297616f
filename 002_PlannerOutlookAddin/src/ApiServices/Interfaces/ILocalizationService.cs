/*
 * Declares a synchronous lookup of string-to-string localization values for one culture id.
 */
using System;
using System.Collections.Generic;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ILocalizationService
    {
        Dictionary<string, string> GetLocalizationValuesByCulture(Guid cultureId);
    }
}
