/*
 * Options for fetching info screens: what to include with each screen, and an optional active-only
 * filter that can be true, false or null.
 */
using System;
using Planner.Domain.SecurityModule;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for getting infoscreens
    /// </summary>
    [Serializable]
    public class InfoScreenRequest
    {
        public InfoScreenRequest()
        {
            // Creating the include options here keeps them non-null for callers that only set
            // flags on them.
            this.InfoScreenIncludeRequest = new InfoScreenIncludeRequest();
        }
        public InfoScreenIncludeRequest InfoScreenIncludeRequest { get; set; }

        /// <summary>
        /// Specify whether to only include active infoscreens
        /// </summary>
        public Boolean? IncludeOnlyActive { get; set; }
    }
}
