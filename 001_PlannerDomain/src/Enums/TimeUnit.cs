/*
 * Time units numbered 0 to 3, where Days is the default zero.
 */
namespace Planner.Domain.Enums
{
    public enum TimeUnit
    {
        Days = 0,
        Months = 1,
        Years = 2,
        BenefitsGrading = 3
    }
}
