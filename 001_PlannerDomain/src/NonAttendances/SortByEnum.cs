/*
 * Sort columns for non-attendance lists. The values are implicit, starting at zero with Citizen.
 */
namespace Planner.Domain.NonAttendances;
public enum SortByEnum
{
    Citizen,
    Title,
    Date,
    Department,
    ReasonType,
    CitizenApprovalStatus,
}
