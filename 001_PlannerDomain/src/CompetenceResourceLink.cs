/*
 * Serializable join row linking one competence to one resource with an integer Value, a
 * soft-delete flag and audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class CompetenceResourceLink
    {
        public Guid CompetenceResourceLinkID { get; set; }
        public Guid CompetenceId { get; set; }
        public Guid ResourceId { get; set; }

        public Competence Competence { get; set; }
        public Resource Resource { get; set; }
        public int Value { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        /// <summary>
        /// ChangedTime is nullable, unlike CreationTime, so it can be left unset.
        /// </summary>
        public DateTime? ChangedTime { get; set; }
    }
}
