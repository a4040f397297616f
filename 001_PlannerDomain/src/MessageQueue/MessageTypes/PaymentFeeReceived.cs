/*
 * Wraps an Adyen transfer notification, which may be null.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.Payment;

[Serializable]
public class PaymentFeeReceived
{
    public AdyenTransferNotification? Notification { get; set; }
}
