/*
 * Rebooking rules numbered 1 to 4, so the default zero matches none.
 */
namespace Planner.Domain.Enums
{
    public enum RebookingRuleEnum
    {
        NoRebooking = 1,

        SameOffer = 2,

        MatchingOffer = 3,

        SameResourceAndOffer = 4
    }
}
