/*
 * Carries a refund's PspReference, reason text and refund status.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.Enums;

[Serializable]
public class RefundCompleted
{
    public string PspReference { get; set; }

    public string Reason { get; set; }

    public RefundStatusEnum RefundStatus { get; set; }
}
