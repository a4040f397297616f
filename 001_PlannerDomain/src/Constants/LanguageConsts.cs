/*
 * Holds fixed Guid identifiers for Danish, English and German, parsed once on first use; being
 * static, they are not part of any serialized instance.
 */
using System;

namespace Planner.Domain.Constants
{
    [Serializable]
    public class LanguageConsts
    {
        public static readonly Guid DanishLanguageId = new Guid("C3E6BE36-70BE-44A5-A3A0-50EF0F1CB169");

        public static readonly Guid EnglishLanguageId = new Guid("9D10D89E-DD96-4E8B-994A-D53F14906660");

        public static readonly Guid GermanLanguageId = new Guid("7D94FB1B-4366-4506-A76E-0366EF3C8366");

    }
}
