namespace Planner.Utility.String
{
    public static class StandardStringFormatting
    {
        /// <summary>
        /// "Ja" for true, "Nej" for false and an empty string when the value is unknown (null).
        /// </summary>
        public static string YesNoFormat(bool? value)
        {
            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value ? "Ja" : "Nej";
        }
    }
}
