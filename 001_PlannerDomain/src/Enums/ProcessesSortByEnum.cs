/*
 * Process sort fields, where the value 2 matches no named member.
 */
namespace Planner.Domain.Enums
{
    public enum ProcessesSortByEnum
    {
        Name = 0,
        Status = 1,
        ProcessName = 3,
        TheoryDate = 4,
        PracticalDate = 5
    }
}
