/*
 * Maps a payment gateway value to its display name.
 */
using System;

namespace Planner.Domain.Enums;

public static class PaymentGatewayEnumExtensions
{
    /// <summary>
    /// Only Adyen and QuickPay are handled; any other value throws ArgumentOutOfRangeException
    /// carrying that value.
    /// </summary>
    public static string ToDisplayName(this PaymentGatewayEnum gateway)
        => gateway switch
        {
            PaymentGatewayEnum.Adyen => "Adyen",
            PaymentGatewayEnum.QuickPay => "QuickPay",
            _ => throw new ArgumentOutOfRangeException(nameof(gateway), gateway, null)
        };
}
