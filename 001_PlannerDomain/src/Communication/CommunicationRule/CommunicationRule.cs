/*
 * Holds one communication rule as a serializable record. It has the required ids for the letter
 * event and the recipient/shipment link, and a template number. Optional ids narrow where the rule
 * applies, and an optional day window and times limit cover deadline notifications. Its details
 * list and the linked recipient/shipment object travel with it.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Communication.CommunicationRule
{
    [Serializable]
    public class CommunicationRule
    {
        public Guid CommunicationRuleId { get; set; }
        public Guid? PersonTypeId { get; set; }
        public Guid? TaskFormId { get; set; }
        public Guid? TaskConductId { get; set; }
        public Guid LetterEventId { get; set; }
        public int TemplateId { get; set; }
        public Guid CommunicationRecipientTypeShipmentTypeLinkId { get; set; }
        public Guid? TaskPersonStatusLinkRoleTypeId { get; set; }
        public int? DeadlineNotificationDaysFrom { get; set; }
        public int? DeadlineNotificationDaysTo { get; set; }
        public int? DeadlineNotificationTimesAvailableLimit { get; set; }
        public Guid? DepartmentId { get; set; }
        /// <summary>
        /// Starts as an empty list, so a newly built rule can be iterated without a null check.
        /// </summary>
        public List<CommunicationRuleDetails> CommunicationRuleDetails { get; set; } = new();
        public CommunicationRecipientTypeShipmentTypeLink CommunicationRecipientTypeShipmentTypeLink { get; set; }
    }
}
