/*
 * Price line kinds backed by a byte, with values 1 to 5.
 */
namespace Planner.Domain.Enums
{
    public enum TaskPriceLineTypeEnum : byte
    {
        Commodity = 1,
        PaymentCash = 2,
        PaymentInvoice = 3,
        OutpaymentCash = 4,
        Invoice = 5
    }
}
