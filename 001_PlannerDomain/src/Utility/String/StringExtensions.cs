using System;
using System.Collections.Generic;

namespace Planner.Utility.String
{
    public static class StringExtensions
    {
        /// <summary>
        /// Cuts the text to at most maxLength characters; null stays null and shorter text is
        /// returned unchanged, e.g. "12ABC" with 4 gives "12AB".
        /// </summary>
        public static string TruncateToLength(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
            {
                return value;
            }

            return value.Substring(0, maxLength);
        }

        /// <summary>
        /// True when the text, ignoring surrounding whitespace, parses as a Guid.
        /// </summary>
        public static bool IsGuid(this string value)
        {
            return Guid.TryParse(value?.Trim(), out _);
        }

        /// <summary>
        /// Parses the text, ignoring surrounding whitespace, as a Guid; text that is no Guid throws
        /// FormatException and null throws ArgumentNullException.
        /// </summary>
        public static Guid ToGuid(this string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return Guid.Parse(value.Trim());
        }

        /// <summary>
        /// Joins the items with ", ", e.g. "Emma Jensen, Oliver Jensen"; blank items are skipped
        /// and a null or empty list gives an empty string.
        /// </summary>
        public static string FormatList(this IEnumerable<string> values)
        {
            if (values == null)
            {
                return string.Empty;
            }

            var items = new List<string>();
            foreach (var value in values)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    items.Add(value.Trim());
                }
            }

            return string.Join(", ", items);
        }

        /// <summary>
        /// The domain part after the last "@", lower-cased, e.g. "Ann@Town.Example" gives
        /// "town.example"; null or text without "@" gives null.
        /// </summary>
        public static string GetSuffixFromEmail(this string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return null;
            }

            var at = email.LastIndexOf('@');
            if (at < 0)
            {
                return null;
            }

            return email.Substring(at + 1).Trim().ToLowerInvariant();
        }
    }
}
