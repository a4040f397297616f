/*
 * Records one refund against a payment transaction: its amount, status, gateway reference and
 * creator, tied to the transaction only by TaskPaymentTransactionId.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain;

[Serializable]
public class TaskPaymentTransactionRefund
{
    public Guid TaskPaymentTransactionRefundId { get; set; }
    public Guid TaskPaymentTransactionId { get; set; }
    public long AmountInOrer { get; set; }
    public string CreatedBy { get; set; }
    public RefundStatusEnum RefundStatus { get; set; }
    public DateTime CreationTime { get; set; }
    public string PspReference { get; set; }
}
