/*
 * Represents one online payment for a participant's booking link, holding the order, gateway,
 * amount, paid state, deletion details and gateway callback data; UpdateFromPaymentResult fills in
 * the gateway's payment id and link once the payment is created.
 */
using System;
using Planner.Domain.DTO;
using Planner.Domain.Enums;

namespace Planner.Domain;

[Serializable]
public class TaskPaymentTransaction
{
    public Guid TaskPaymentTransactionId { get; set; }
    public string OrderId { get; set; }
    public Guid TaskPersonStatusLinkId { get; set; }
    public bool IsPaid { get; set; }
    public DateTime CreatedTime { get; set; }
    public string PaymentUrl { get; set; }
    public long? TotalAmountInOrer { get; set; }
    public int? PaymentId { get; set; }
    public bool IsDeleted { get; set; }
    public string DeletedBy { get; set; }
    public DateTime? DeletedTime { get; set; }
    public int? TaskPaymentDistributionBatchNumber { get; set; }
    public string CallbackResponse { get; set; }
    public string PspReference { get; set; }
    public DateTime? PaymentLinkIssuedTime { get; set; }
    
    /// <summary>navigation property to parent</summary>
    public TaskPersonStatusLink TaskPersonStatusLink { get; set; }
    
    /// <summary>
    /// Reference to the payment gateway that processes this transaction.
    /// </summary>
    public PaymentGatewayEnum PaymentGatewayId { get; set; }

    /// <summary>
    /// Updates this transaction with the payment id and payment link of a created payment.
    /// </summary>
    /// <param name="paymentResult">The result of the payment creation</param>
    public void UpdateFromPaymentResult(CreatePaymentResponseDto paymentResult)
    {
        // Only PaymentId and PaymentUrl are overwritten, with null too if the response holds null;
        // IsPaid, the amount and PaymentLinkIssuedTime are left for the caller to set. A null
        // response throws NullReferenceException.
        PaymentId = paymentResult.PaymentId;   
        PaymentUrl = paymentResult.PaymentUrl;   
    }
}
