/*
 * Report roles valued 1 and 2, so zero matches neither member.
 */
namespace Planner.Domain.Enums.Reports;

public enum ReportsRoleEnum
{
    User = 1,

    Manager = 2
}
