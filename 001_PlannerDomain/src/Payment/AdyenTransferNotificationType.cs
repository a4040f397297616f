/*
 * Maps Adyen transfer notification type strings to Created and Updated through EnumMember values.
 */
using System.Runtime.Serialization;

namespace Planner.Domain.Payment;

[Serializable]
public enum AdyenTransferNotificationType
{
    [EnumMember(Value = "balancePlatform.transfer.created")]
    Created = 1,

    [EnumMember(Value = "balancePlatform.transfer.updated")]
    Updated = 2
}
