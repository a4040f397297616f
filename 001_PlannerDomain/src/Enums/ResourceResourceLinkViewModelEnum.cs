/*
 * View model modes, with AddChilds as 0 and FirstIteration as 1.
 */
namespace Planner.Domain.Enums;

public enum ResourceResourceLinkViewModelEnum
{
    AddChilds = 0,
    FirstIteration = 1
}
