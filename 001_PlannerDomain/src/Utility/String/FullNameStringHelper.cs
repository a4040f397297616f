using System;
using System.Linq;

namespace Planner.Utility.String
{
    /// <summary>
    /// Joins name parts into a full name and splits a full name into given name, middle name and
    /// surname: the first word is the given name, the last word the surname and any words between
    /// form the middle name.
    /// </summary>
    public static class FullNameStringHelper
    {
        /// <summary>
        /// Blank parts are skipped and the rest are trimmed and joined by one space, e.g. "Ann",
        /// null, "Berg" gives "Ann Berg"; all parts blank gives an empty string.
        /// </summary>
        public static string GetFullNameFromParts(string givenName, string middleName, string surName)
        {
            var parts = new[] { givenName, middleName, surName }
                .Where(p => !string.IsNullOrWhiteSpace(p))
                .Select(p => p.Trim());
            return string.Join(" ", parts);
        }

        /// <summary>
        /// The first word, e.g. "Ann" for "Ann Marie Berg"; null for a blank name.
        /// </summary>
        public static string GetGivenNamesFromFullName(string fullName)
        {
            var words = SplitWords(fullName);
            return words.Length > 0 ? words[0] : null;
        }

        /// <summary>
        /// The words between the first and the last, e.g. "Marie" for "Ann Marie Berg"; null when
        /// the name has fewer than three words.
        /// </summary>
        public static string GetMiddleNameFromFullName(string fullName)
        {
            var words = SplitWords(fullName);
            return words.Length > 2 ? string.Join(" ", words, 1, words.Length - 2) : null;
        }

        /// <summary>
        /// The last word, e.g. "Berg" for "Ann Marie Berg"; null when the name has fewer than two
        /// words.
        /// </summary>
        public static string GetSurNameFromFullName(string fullName)
        {
            var words = SplitWords(fullName);
            return words.Length > 1 ? words[words.Length - 1] : null;
        }

        private static string[] SplitWords(string fullName)
        {
            return string.IsNullOrWhiteSpace(fullName)
                ? new string[0]
                : fullName.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
