/*
 * Resolves a localization culture id and translates keys through the dictionary held in
 * PreferenceStore.
 */
using Planner.Domain.Constants.Localization;
using System;
using System.Threading;

namespace Planner.OutlookAddin.Helpers
{
    public static class LocalizationHelper
    {
        public static Guid GetLocalizationCultureIdValue(Guid? localizationCultureId)
        {
            if (localizationCultureId.HasValue)
            {
                return localizationCultureId.Value;
            }

            // With no stored id, a UI culture whose language is "en" gives the English id, and any
            // other language gives the Danish id.
            return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName ==
                   "en" ? LocalizationConsts.EnglishId : LocalizationConsts.DanishId;
        }

        /// <summary>
        /// Returns the key unchanged when it is null, when no dictionary is loaded, or when the key
        /// is missing. Lookup ignores case because the PreferenceStore setter copies the dictionary
        /// with a case-insensitive comparer.
        /// </summary>
        public static string Translate(this string key)
        {
            if (key == null || PreferenceStore.LocalizationKeyValue == null)
            {
                return key;
            }

            if (!PreferenceStore.LocalizationKeyValue.TryGetValue(key, out var value))
            {
                return key;
            }

            return value;
        }
    }
}
