using System;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// A DTO used to send activity information about a payment for a task
    /// </summary>
    [Serializable]
    public class TaskPaymentActivityDto : IComparable<TaskPaymentActivityDto>
    {
        public string ActivityDescription;
        public int ActivityType;
        public long AmountInOrer;
        public long AmountRefundedInOrer;
        public DateTime CreationTime;
        public bool IsDeleted;
        public bool IsPending;
        public string PaymentLinkEmailAddress;
        public DateTime? TaskEndTime;
        public Guid TaskPaymentTransactionId;
        public Guid TaskPaymentTransactionPaymentLinkId;
        public DateTime? TaskStartTime;

        /// <summary>
        /// Unlike the public fields above, this is a property.
        /// </summary>
        public bool IsFailed { get; set; }

        /// <summary>
        /// There is a limited number of cases where we want to allow a refund:
        /// - we must have a valid TaskPaymentTransactionId (i.e. not a manual payment, which actually could be refunded, but .. no)
        /// - we must be a Debet transaction (card payment receipt or invoice authorization payment) (ActivityType:=2)
        /// - we must not be a pending transaction (i.e. we must have be paid)
        /// - we must have more available for refund than what we already have refunded 
        /// </summary>
        public bool CanRefund =>
            TaskPaymentTransactionId != Guid.Empty &&
            ActivityType == 2 &&
            !IsPending &&
            AmountInOrer > AmountRefundedInOrer;

        /// <summary>
        /// Orders activities by creation time, oldest first. A null other throws.
        /// </summary>
        public int CompareTo(TaskPaymentActivityDto other)
        {
            return  CreationTime.CompareTo(other.CreationTime);
        }
    }
}
