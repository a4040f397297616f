/*
 * Serializable link tying a task group to a reception queue under an integer link type. Its value
 * equality uses those three keys and leaves out the navigation objects.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ReceptionQueueTaskGroupLink
    {
        public Guid TaskGroupId { get; set; }
        public Guid ReceptionQueueId { get; set; }
        public int ReceptionQueueTaskGroupLinkTypeId { get; set; }

        public TaskGroup TaskGroup { get; set; }
        public ReceptionQueue ReceptionQueue { get; set; }

        private bool Equals(ReceptionQueueTaskGroupLink other)
        {
            return TaskGroupId.Equals(other.TaskGroupId) && ReceptionQueueId.Equals(other.ReceptionQueueId)
                                                         && ReceptionQueueTaskGroupLinkTypeId.Equals(other.ReceptionQueueTaskGroupLinkTypeId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match rather than an is-a check, so an instance of a derived
            // type never equals a base instance.
            return obj.GetType() == GetType() && Equals((ReceptionQueueTaskGroupLink)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = TaskGroupId.GetHashCode();
                hashCode = (hashCode * 397) ^ ReceptionQueueId.GetHashCode();
                // The int link type is XORed in as it stands, since it is its own hash; unchecked
                // lets the 397 multiplications wrap around.
                hashCode = (hashCode * 397) ^ ReceptionQueueTaskGroupLinkTypeId;
                return hashCode;
            }
        }
    }
}
