/*
 * Relation data kinds valued 1 and 3, with no member for 2.
 */
namespace Planner.Domain.Enums
{
    public enum RelationDataTypeEnum
    {
        MobileNumber = 1,

        Email = 3
    }
}
