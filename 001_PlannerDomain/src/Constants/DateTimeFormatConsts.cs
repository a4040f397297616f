/*
 * Defines a 24-hour dash-separated and a 12-hour slash-separated AM/PM date-time pattern, plus an
 * array holding both in that order.
 */
namespace Planner.Domain.Constants
{
    public static class DateTimeFormatConsts
    {
        public const string DanishDateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        public const string DateTimeFormatWithAmPm = "dd/MM/yyyy hh:mm:ss tt";

        public static readonly string[] SupportedDateTimeFormats = new string[]
        {
            DanishDateTimeFormat,
            DateTimeFormatWithAmPm
        };
    }
}
