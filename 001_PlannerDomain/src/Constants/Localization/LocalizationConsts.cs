/*
 * Defines the two supported cultures, Danish and US English, by culture code and Guid id. Cultures
 * maps each id to a LocalizationCulture whose LocalizationCultureId repeats the key and whose Name
 * holds the culture code, so a lookup by id yields the code string.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Localization;

namespace Planner.Domain.Constants.Localization
{
    public static class LocalizationConsts
    {
        public const string Danish = "da-DK";
        public static readonly Guid DanishId = Guid.Parse("99CCBD91-CC3D-4DB9-8D66-0B66C06BD426");

        public const string EnglishUnitedStates = "en-US";
        public static readonly Guid EnglishId = Guid.Parse("E1600792-EE78-4D93-A632-8120D0769383");

        public static Dictionary<Guid, LocalizationCulture> Cultures { get; } = new()
        {
            {
                DanishId, new LocalizationCulture
                {
                    LocalizationCultureId = DanishId,
                    Name = Danish,
                    DisplayName = "Dansk"
                }
            },
            {
                EnglishId, new LocalizationCulture
                {
                    LocalizationCultureId = EnglishId,
                    Name = EnglishUnitedStates,
                    DisplayName = "English (United States)"
                }
            }
        };

    }
}
