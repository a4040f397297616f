using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskGroupDuration
    {
        public bool IsDefault { get; set; }
        /// <summary>
        /// Length in minutes.
        /// </summary>
        public int Duration { get; set; }
    }
}
