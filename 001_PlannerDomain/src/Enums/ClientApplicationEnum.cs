/*
 * Five client applications, implicitly numbered zero through four in order.
 */
namespace Planner.Domain.Enums;

public enum ClientApplicationEnum
{
    Kombit,
    Cura,
    Outlook,
    OutlookAddin,
    V2_OutlookAddin
}
