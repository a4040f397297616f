/*
 * Date filter fields numbered 1 to 4, with no zero member.
 */
namespace Planner.Domain.Enums
{
    public enum TaskOrderDateFilterByEnum
    {
        DeadlineFrom = 1,
        DeadlineTo = 2,
        ApplicationDate = 3,
        EsdhCreationDate = 4
    }
}
