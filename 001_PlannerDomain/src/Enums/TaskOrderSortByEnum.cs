/*
 * Task order sort columns given as fourteen members numbered 0 to 13 in listed order, where
 * TaskOrderId is the default zero.
 */
namespace Planner.Domain.Enums
{
    public enum TaskOrderSortByEnum
    {
        TaskOrderId = 0,
        CaseNumber = 1,
        RecordNumber = 2,
        TaskTypeName = 3,
        TaskTypeVariantName = 4,
        DepartmentName = 5,
        DeadlineFrom = 6,
        DeadlineTo = 7,
        CreatedTime = 8,
        ChangedTime = 9,
        TaskConductName = 10,
        ApplicationDate = 11,
        TaskOrderStatusName = 12,
        ResponsibleName = 13
    }
}
