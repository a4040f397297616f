/*
 * Eleven action statuses: PlannerActionIsPossible is zero and the default, and the other ten name
 * a cancellation, a failed fetch, missing setup or an unknown error.
 */
namespace Planner.OutlookAddin.DomainObjects.Enums
{
    public enum PlannerActionStatusEnum
    {
        PlannerActionIsPossible,
        ActionIsCancelledByUser,
        NoConnectionToPlanner,
        CouldNotFetchAdfsToken,
        CouldNotFetchBearerToken,
        CouldNotFetchUserPreference,
        CouldNotFetchLocalizationKey,
        NoRootDepartmentIdSet,
        NoUserIdSet,
        NoResourceSetForUser,
        UnknownError
    }
}
