/*
 * Sort columns numbered 0 to 7 in listed order, where TaskNumber is the default zero.
 */
namespace Planner.Domain.Enums
{
    public enum TaskPersonStatusLinkSortColumn
    {
        TaskNumber = 0,
        PersonName = 1,
        CivilRegistrationNumber = 2,
        TaskDate = 3,
        RebookingDeadline = 4,
        FinalDate = 5,
        Team = 6,
        CreatedBy = 7
    }
}
