namespace Planner.Utility.String
{
    public static class AddressStringHelper
    {
        /// <summary>
        /// Builds the street line in the same form as Address.AddressLine: street and building,
        /// then ", " and floor and suite when either is given, e.g. "Main 4, 2 th" or "Main 4".
        /// </summary>
        public static string GetStreet(string streetName, string buildingIdentifier, string floorIdentifier, string suiteIdentifier)
        {
            var streetPart = ((streetName ?? string.Empty).Trim() + " " + (buildingIdentifier ?? string.Empty).Trim()).Trim();
            var floorSuitePart = ((floorIdentifier ?? string.Empty).Trim() + " " + (suiteIdentifier ?? string.Empty).Trim()).Trim();

            return string.IsNullOrEmpty(floorSuitePart) ? streetPart : streetPart + ", " + floorSuitePart;
        }
    }
}
