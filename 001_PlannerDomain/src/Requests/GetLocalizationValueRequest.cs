/*
 * Identifies one localized value by its name, culture id and source id. The three are fixed in the
 * constructor and read-only afterwards, with no check on the name.
 */
using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for getting a localization value
    /// </summary>
    [Serializable]
    public class GetLocalizationValueRequest
    {
        public GetLocalizationValueRequest(string name, Guid localizationCultureId, Guid localizationSourceId)
        {
            Name = name;
            LocalizationCultureId = localizationCultureId;
            LocalizationSourceId = localizationSourceId;
        }
        
        public string Name { get; }
        public Guid LocalizationCultureId { get; }
        public Guid LocalizationSourceId { get; }
    }
}
