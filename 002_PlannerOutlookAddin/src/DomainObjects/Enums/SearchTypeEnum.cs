/*
 * Three search kinds numbered zero to two, with UsernameSearch as the default.
 */
namespace Planner.OutlookAddin.DomainObjects.Enums
{
    public enum SearchTypeEnum
    {
        UsernameSearch,
        PersonGroupSearch,
        UserByEmail
    }
}
