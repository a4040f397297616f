/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Planner.Domain.Payment;

public enum AdyenTransferType
{
}
