/*
 * Models an Adyen transfer notification as nested objects. The notification holds a type, an
 * environment and transfer data. The transfer data holds the amount, balance account, status,
 * references, description and category data, which can hold a platform payment.
 * AdyenTransferNotificationExtensions wraps the root object in a queue message.
 */
using System;

namespace Planner.Domain.Payment
{
  [Serializable]
  public class AdyenTransferNotification
  {
    public AdyenTransferNotificationType Type { get; set; }
    public string Environment { get; set; }
    public AdyenTransferData Data { get; set; }
  }

  [Serializable]
  public class AdyenTransferData
  {
    public string Id { get; set; }
    public AdyenTransferType Type { get; set; }
    public AdyenAmount Amount { get; set; }
    public string BalanceAccountId { get; set; }
    public AdyenCategoryData CategoryData { get; set; }
    public AdyenTransferStatus Status { get; set; }
    public string Reference { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Nullable, so a transfer can carry no creation date.
    /// </summary>
    public DateTime? CreationDate { get; set; }
  }

  [Serializable]
  public class AdyenAmount
  {
    /// <summary>
    /// Adyen gives amounts in minor currency units, so a Value of 1250 with Currency DKK means
    /// 12.50 kroner.
    /// </summary>
    public long Value { get; set; }
    public string Currency { get; set; }
  }

  [Serializable]
  public class AdyenCategoryData
  {
    #region Logic

    /// <summary>
    /// Returns the PlatformPayment property unchanged, so callers get null when it was never set.
    /// </summary>
    public AdyenPlatformPayment GetPlatformPayment()
    {
      return this.PlatformPayment;
    }

    #endregion

    #region Data properties

    public AdyenPlatformPayment PlatformPayment { get; set; }

    #endregion
  }

  [Serializable]
  public class AdyenPlatformPayment
  {
    public string PspPaymentReference { get; set; }
    public AdyenPlatformPaymentType PlatformPaymentType { get; set; }
    public string PaymentMerchantReference { get; set; }
    public string ModificationPspReference { get; set; }
    public string ModificationMerchantReference { get; set; }
  }
}
