/*
 * Links a task id to a shadow booking sync record that has its own id.
 */
using System;

namespace Planner.Domain.ShadowBookingSync
{
    [Serializable]
    public class TaskForShadowBookingSync
    {
        public Guid TaskForShadowBookingSyncId { get; set; }

        public Guid TaskId { get; set; }
    }
}
