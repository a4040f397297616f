/*
 * Relation scopes numbered 0 to 3, where Global is the default zero.
 */
namespace Planner.Domain.Enums
{
    public enum RelationTypeScope
    {
        Global = 0,

        Local = 1,

        Quadaza = 2,

        Nexus = 3
    }
}
