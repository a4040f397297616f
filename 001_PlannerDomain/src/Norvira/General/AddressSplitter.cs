using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Norvira.General
{
    /// <summary>
    /// Splits a one-line street address such as "Vestergade 45, 2. th" into street name ("Vestergade"),
    /// building ("45"), floor ("2") and suite ("th").
    /// </summary>
    public static class AddressSplitter
    {
        // The building is the first number (with an optional letter) that stands alone after a
        // street name holding at least one non-digit, so "Christian 9's Gade 5" keeps
        // "Christian 9's Gade" as the street and "10. Februarvej 3" keeps "10. Februarvej".
        private static readonly Regex StreetAndBuilding = new Regex(
            @"^(?<street>.*?[^0-9\s].*?)\s+(?<building>[0-9]+[A-Za-zÆØÅæøå]?)(?=$|[\s,.])(?<rest>.*)$",
            RegexOptions.Singleline);

        /// <summary>
        /// Without a building number the whole text is the street name. After the building, the
        /// first word is the floor and the remaining words the suite; commas and trailing dots are
        /// dropped. Missing floor and suite are null.
        /// </summary>
        public static void SplitAddress(string address, out string streetName, out string buildingIdentifier, out string floorIdentifier, out string suiteIdentifier)
        {
            streetName = string.Empty;
            buildingIdentifier = string.Empty;
            floorIdentifier = null;
            suiteIdentifier = null;

            if (string.IsNullOrWhiteSpace(address))
            {
                return;
            }

            var trimmed = address.Trim();
            var match = StreetAndBuilding.Match(trimmed);
            if (!match.Success)
            {
                streetName = trimmed.TrimEnd(',').Trim();
                return;
            }

            streetName = match.Groups["street"].Value.Trim();
            buildingIdentifier = match.Groups["building"].Value;

            var parts = match.Groups["rest"].Value
                .Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim('.'))
                .Where(p => p.Length > 0)
                .ToArray();

            if (parts.Length > 0)
            {
                floorIdentifier = parts[0];
            }

            if (parts.Length > 1)
            {
                suiteIdentifier = string.Join(" ", parts.Skip(1));
            }
        }
    }
}
