/*
 * Links one communication rule to one task type and an optional variant, which is null when unset.
 */
using System;

namespace Planner.Domain.Communication.CommunicationRule;

[Serializable]
public class CommunicationRuleDetails
{
    public Guid CommunicationRuleDetailId { get; set; }
    public Guid CommunicationRuleId { get; set; }
    public Guid TaskTypeId { get; set; }
    public Guid? TaskTypeVariantId { get; set; }
}
