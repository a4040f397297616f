/*
 * Overdue states with implicit values 0 to 2, where None is the default.
 */
namespace Planner.Domain.Enums;

public enum TaskPersonStatusLinkOverdueStatus
{
    None,
    DeadlineOverdue,
    InternalDeadlineOverdue
}
