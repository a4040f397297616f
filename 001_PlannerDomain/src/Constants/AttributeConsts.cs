/*
 * Two attribute ids held as GUID text in const strings. Parse them with Guid.Parse before
 * comparing them with Guid values.
 */
namespace Planner.Domain.Constants
{
    public static class AttributeConsts
    {
        public const string SelfCreatedUser = "97742148-3B04-406D-B329-08474C3B08E9";

        public const string ImmediateBookingUser = "7B1566B8-A909-41D9-AFCC-2E9D3980654F";
    }
}
