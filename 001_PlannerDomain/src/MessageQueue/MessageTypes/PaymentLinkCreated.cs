/*
 * Reports a payment link with its expiry, amount and the digital authorization it was made for. It
 * is keyed by task id rather than by link id.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.Enums;
using Planner.Domain.MessageQueue.Config;

[Serializable]
public class PaymentLinkCreated : IPartitionedMessage
{
    public Guid TaskPersonStatusLinkId { get; set; }

    public Guid TaskId { get; set; }

    public DateTime ExpiryDateTime { get; set; }

    /// <summary>
    /// An integer amount in the unit its name gives.
    /// </summary>
    public long TotalAmountInOrer { get; set; }

    public PaymentLinkDigitalAuthorizationInfo DigitalAuthorization { get; set; }

    public string GetPartitionKey() => this.TaskId.ToString();
}

/// <summary>
/// PrimaryId starts as a non-null string. Name is declared non-null through null!, yet it holds
/// null until set. SecondaryId may stay null.
/// </summary>
[Serializable]
public class PaymentLinkDigitalAuthorizationInfo
{
    public string PrimaryId { get; set; } = string.Empty;

    public DigitalAuthorizationTypeEnum Type { get; set; }

    public string Name { get; set; } = null!;

    public string? SecondaryId { get; set; }
}
