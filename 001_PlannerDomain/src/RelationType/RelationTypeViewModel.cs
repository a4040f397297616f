using System;
using System.Linq;

namespace Planner.Domain.RelationType
{
    /// <summary>
    /// Display projection of a relation type, with its external identifier kept for matching.
    /// </summary>
    [Serializable]
    public class RelationTypeViewModel
    {
        public Guid RelationTypeId { get; set; }
        /// <summary>
        /// Display name of relation type.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Tooltip description for the name.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Identifier from the external IT system owning this relation type.
        /// </summary>
        public int? ExternalId { get; set; }
    }
}
