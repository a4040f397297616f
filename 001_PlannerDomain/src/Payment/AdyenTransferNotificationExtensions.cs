/*
 * Wraps an Adyen transfer notification in a PaymentFeeReceived queue message by reference, with no
 * copying or validation.
 */
using Planner.Domain.MessageQueue.MessageTypes;

namespace Planner.Domain.Payment
{
  public static class AdyenTransferNotificationExtensions
  {
    public static PaymentFeeReceived ToMessage(this AdyenTransferNotification notification)
    {
      return new PaymentFeeReceived() { Notification = notification };
    }
  }
}
