/*
 * Serializable branch of an unemployment fund. It is keyed by an integer id and points to its fund
 * through UnemploymentFundId, with a soft-delete flag and audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class UnemploymentFundBranch
    {
        public int UnemploymentFundBranchId { get; set; }
        public string Name { get; set; }
        public int UnemploymentFundId { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
