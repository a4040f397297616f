/*
 * Payment state with implicit values, Unpaid as 0 and Paid as 1.
 */
namespace Planner.Domain.Enums
{
    public enum ProcessPaymentStatus
    {
        Unpaid,
        Paid
    }
}
