/*
 * Lists the civil registration status codes treated as not active: dead, deleted, departed,
 * cancelled, changed and disappeared. Every call returns a new array, so one caller's changes
 * never reach another.
 */
namespace Planner.Domain.Constants
{
    public static class CivilStatusConst
    {
        public static CivilRegistrationStatusCode[] GetNoneActiveStatusCodes()
        {
            return new[]
                {
                    CivilRegistrationStatusCode.Dead,
                    CivilRegistrationStatusCode.Deleted,
                    CivilRegistrationStatusCode.Departed,
                    CivilRegistrationStatusCode.Cancelled,
                    CivilRegistrationStatusCode.Changed,
                    CivilRegistrationStatusCode.Disappeared,
                };
        }
    }
}
