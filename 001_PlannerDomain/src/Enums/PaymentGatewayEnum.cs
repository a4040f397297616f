/*
 * Two payment gateways: Adyen is zero and so the default, and QuickPay is one.
 */
namespace Planner.Domain.Enums;

public enum PaymentGatewayEnum
{
    Adyen,
    QuickPay
}
