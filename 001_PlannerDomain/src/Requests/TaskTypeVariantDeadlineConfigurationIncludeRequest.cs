/*
 * Flags that choose whether a deadline-configuration lookup also loads the variant and its links.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class TaskTypeVariantDeadlineConfigurationIncludeRequest
    {
        public bool IncludeTaskTypeVariant { get; set; }

        public bool IncludeTaskTypeVariantLinks { get; set; }
    }
}
