using System.Linq;
using System.Text.RegularExpressions;

namespace Norvira.Validation
{
    public static class Validator
    {
        private static readonly Regex PhoneNumberCharacters = new Regex(@"^\+?[0-9]([0-9 \-]*[0-9])?$");

        /// <summary>
        /// A phone number is an optional leading "+" followed by 8 to 15 digits, which may be
        /// separated by spaces or hyphens, e.g. "+45 12 34 56 78" or "12345678".
        /// </summary>
        public static bool IsValidPhoneNumber(string phoneNumber)
        {
            if (string.IsNullOrWhiteSpace(phoneNumber))
            {
                return false;
            }

            var trimmed = phoneNumber.Trim();
            if (!PhoneNumberCharacters.IsMatch(trimmed))
            {
                return false;
            }

            var digitCount = trimmed.Count(char.IsDigit);
            return digitCount >= 8 && digitCount <= 15;
        }
    }
}
