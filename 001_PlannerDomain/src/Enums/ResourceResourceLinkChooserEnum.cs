/*
 * Chooser modes, with AddParents as 0 and AddChilds as 1.
 */
namespace Planner.Domain.Enums;

public enum ResourceResourceLinkChooserEnum
{
    AddParents = 0,
    AddChilds = 1
}
