/*
 * Base route segment for rebooking by link, with no leading or trailing slash.
 */
namespace Planner.Domain.Constants
{
    public static class RebookByLinkConsts
    {
        public const string BaseRoute = "rebook-by-link";
    }
}
