/*
 * Carries a communication rule with its letter event, recipient, shipment type, template and
 * optional filters, holding task types and variants as lists where CommunicationRuleDetails holds
 * one of each per row.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Communication.CommunicationRule;

[Serializable]
public class CommunicationRuleViewModel
{
    public Guid CommunicationRuleId { get; set; }
    public List<Guid> TaskTypeIds { get; set; }
    /// <summary>
    /// Elements may be null, matching the optional variant on each detail row.
    /// </summary>
    public List<Guid?> TaskTypeVariantIds { get; set; }
    public Guid LetterEventId { get; set; }
    public int? DeadlineNotificationTimesAvailableLimit { get; set; }
    public int? DeadlineNotificationDaysFrom { get; set; }
    public int? DeadlineNotificationDaysTo { get; set; }
    public int RecipientId { get; set; }
    public int ShipmentTypeId { get; set; }
    public Guid? TaskConductId { get; set; }
    public Guid? TaskFormId { get; set; }
    public Guid? PersonTypeId { get; set; }
    public int TemplateId { get; set; }
    public Guid? ParticipantRoleId { get; set; }
    public Guid? DepartmentId { get; set; }
}
