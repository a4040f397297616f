/*
 * Insurance categories numbered 0 to 4, where FullTimeInsured, as zero, is the default value.
 */
namespace Planner.Domain.Enums
{
    public enum UnemploymentInsuranceCategoryTypeEnum
    {
        FullTimeInsured = 0,
        PartTimeInsured = 1,
        NotInsured = 2,
        OtherInsured = 3,
        CombinationInsured = 4
    }
}
