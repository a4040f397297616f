/*
 * Serializable unemployment fund keyed by an integer code, with a name, a soft-delete flag, audit
 * fields and its branches.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class UnemploymentFund
    {
        public int UnemploymentFundCode { get; set; }
        public string Name { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new fund can take branches without a null check.
        /// </summary>
        public List<UnemploymentFundBranch> UnemploymentFundBranches { get; set; } = new List<UnemploymentFundBranch>();
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
