/*
 * Follow-up list sort columns. The values are implicit from zero, so reordering the members
 * renumbers them.
 */
namespace Planner.Domain.FollowUp;

public enum FollowUpSortByColumn
{
    StartTime,
    TaskName,
    TaskNumber,
    DepartmentName,
    PersonGroupNameAndPersonName,
    TaskTypeName,
    OnlineOfferName,
    PersonName,
}
