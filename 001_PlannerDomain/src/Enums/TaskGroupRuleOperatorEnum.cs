/*
 * Rule operators numbered 0 to 9, where NotEquals sits last at 9 rather than beside Equals at 0.
 */
namespace Planner.Domain.Enums
{
    public enum TaskGroupRuleOperatorEnum
    {
        Equals = 0,
        GreaterThan = 1,
        LessThan = 2,
        MustHave = 3,
        MustNotHave = 4,
        MustHaveAll = 5,
        MustHaveAny = 6,
        MustNotHaveAll = 7,
        MustNotHaveAny = 8,
        NotEquals = 9
    }
}
