/*
 * Serializable row linking a communication rule to a task type and an optional variant.
 */
using System;

namespace Planner.Domain.Queries.CommunicationRule
{
    [Serializable]
    public class CommunicationRuleListItemDetails
    {
        public Guid CommunicationRuleId { get; set; }
        
        public Guid TaskTypeId { get; set; }
        
        public string TaskTypeName { get; set; }
        
        /// <summary>
        /// Nullable, unlike TaskTypeId, so a row may carry no variant id.
        /// </summary>
        public Guid? TaskTypeVariantId { get; set; }
        
        public string TaskTypeVariantName { get; set; }
    }

}
