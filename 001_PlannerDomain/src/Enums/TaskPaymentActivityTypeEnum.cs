/*
 * Payment activity kinds numbered 1 to 8, with no zero member, so a default value matches none.
 */
namespace Planner.Domain.Enums
{
    public enum TaskPaymentActivityTypeEnum
    {
        Commodity = 1,
        PaymentOnline = 2,
        PaymentInvoice = 3,
        PaymentCash = 4,
        RefundOnline = 5,
        RefundCash = 6,
        Invoice = 7,
        CommodityUndo = 8
    }
}
