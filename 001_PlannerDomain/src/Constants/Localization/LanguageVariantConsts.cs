/*
 * Links three language variants to their string keys. Each variant has a const key and a Guid id,
 * and Variants maps id to key. The dictionary is built once when the type initialises, and the
 * getter returns that same instance on every call. Reading the indexer with an unknown id throws
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Constants.Localization
{
    public static class LanguageVariantConsts
    {
        public const string FstyrKey = "FSTYR";
        public const string CultureAndPastTimeKey = "CULTURE_AND_PAST_TIME";
        public const string FstyrOnlineBookingKey = "FSTYR_ONLINE_BOOKING";
        public static readonly Guid FstyrId = Guid.Parse("088c9e1b-6e34-4691-b71b-a3e254a3d77a");
        public static readonly Guid CultureAndPastTimeId = Guid.Parse("c7a8b4e2-9f1d-4c3e-b8a7-2d5e8f6c9b3a");
        public static readonly Guid FstyrOnlineBookingId = Guid.Parse("3d7b41be-d67a-49e9-97ed-b79c281b34ab");

        public static Dictionary<Guid, string> Variants { get; } = new()
        {
            { FstyrId, FstyrKey },
            { CultureAndPastTimeId, CultureAndPastTimeKey },
            { FstyrOnlineBookingId, FstyrOnlineBookingKey }
        };
    }
}
