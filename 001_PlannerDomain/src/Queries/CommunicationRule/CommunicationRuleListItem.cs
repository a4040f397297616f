/*
 * Serializable list row for a communication rule, with template, letter event, shipment and
 * recipient type names plus task type and variant name lists.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.CommunicationRule;

[Serializable]
public class CommunicationRuleListItem
{
    public Guid CommunicationRuleId { get; set; }
    public int TemplateId { get; set; }
    public string TemplateName { get; set; }
    public string LetterEventName { get; set; }
    /// <summary>
    /// Both name lists start empty rather than null.
    /// </summary>
    public List<string> TaskTypes { get; set; } = new();
    public List<string> TaskTypeVariants { get; set; } = new();
    public int CommunicationShipmentTypeId { get; set; }
    public string CommunicationShipmentTypeName { get; set; }
    public string CommunicationRecipientTypeName { get; set; }
    
    /// <summary>
    /// UniqueTaskTypes and UniqueTaskTypeVariants are set separately and are not counted from the
    /// lists here.
    /// </summary>
    public int UniqueTaskTypes { get; set; }
    
    public int UniqueTaskTypeVariants { get; set; }
}
