using System.Runtime.Serialization;

namespace Planner.Domain.Payment;

/// <summary>
/// The EnumMember value is the text used for each member when serialising; it must match the
/// payment provider's text exactly, for example "DCCPlatformCommission" and "VAT" as written.
/// </summary>
[Serializable]
public enum AdyenPlatformPaymentType
{
    /// <summary>
    /// Numbers start at 1, so the default zero matches no member.
    /// </summary>
    [EnumMember(Value = "AcquiringFees")] AcquiringFees = 1,

    /// <summary>
    /// Commission earned by the platform. This amount is collected after the AdyenFees have been charged.
    /// </summary>
    [EnumMember(Value = "AdyenCommission")] AdyenCommission = 2,

    /// <summary>
    /// Fee charged by Adyen for the amount transferred in [basic module](#basic-module).
    /// </summary>
    [EnumMember(Value = "AdyenFees")] AdyenFees = 3,

    /// <summary>
    /// Markup earned by Adyen. This is a part of [AdyenFees](https://docs.adyen.com/marketplaces/fund-distribution/) that Adyen retains after paying interchange fees and scheme fees.
    /// </summary>
    [EnumMember(Value = "AdyenMarkup")] AdyenMarkup = 4,

    /// <summary>
    /// The [balance account](https://docs.adyen.com/api-explorer/#/balanceplatform/latest/post/balanceAccounts__reqParam_id) from which to collect fees. If this is not specified, the fees are collected from the liable account.
    /// </summary>
    [EnumMember(Value = "BalanceAccount")] BalanceAccount = 5,

    /// <summary>
    /// Remainder collected when Adyen cannot collect the chargeback fee from the shopper. Adyen collects this type from the remaining balance of the original payment.
    /// </summary>
    [EnumMember(Value = "ChargebackRemainder")] ChargebackRemainder = 6,

    /// <summary>
    /// Commission allocated for splits.
    /// </summary>
    [EnumMember(Value = "Commission")] Commission = 7,

    /// <summary>
    /// Fee charged by Adyen for the amount transferred in [DCC Platform module](#dccplatform-module).
    /// </summary>
    [EnumMember(Value = "DCCPlatformCommission")] DCCPlatformCommission = 8,

    /// <summary>
    /// Default fee type, if no other fee type matches.
    /// </summary>
    [EnumMember(Value = "Default")] Default = 9,

    /// <summary>
    /// Interchange collected from the shopper by the card scheme.
    /// </summary>
    [EnumMember(Value = "Interchange")] Interchange = 10,

    /// <summary>
    /// Declared without a summary, unlike most members here.
    /// </summary>
    [EnumMember(Value = "PaymentFee")] PaymentFee = 11,

    [EnumMember(Value = "Remainder")] Remainder = 12,

    /// <summary>
    /// Scheme fee collected from the shopper by the card scheme.
    /// </summary>
    [EnumMember(Value = "SchemeFee")] SchemeFee = 13,

    /// <summary>
    /// Surcharge collected from your shopper by the card scheme.
    /// </summary>
    [EnumMember(Value = "Surcharge")] Surcharge = 14,

    /// <summary>
    /// Tip deducted from the balance account.
    /// </summary>
    [EnumMember(Value = "Tip")] Tip = 15,

    /// <summary>
    /// Gift-card top up deducted from the account balance.
    /// </summary>
    [EnumMember(Value = "TopUp")] TopUp = 16,

    /// <summary>
    /// VAT collected for fees.
    /// </summary>
    [EnumMember(Value = "VAT")] VAT = 17
}
