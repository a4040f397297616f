/*
 * Serializable link between a person status and a bookable task group; equality and hash code use
 * only the two ids, so equal links collapse in sets and dictionaries.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonStatusBookableTaskGroupLink
    {
        public Guid PersonStatusId { get; set; }
        public Guid TaskGroupId { get; set; }
        public DateTime CreationTime { get; set; }

        #region Equality members

        public override bool Equals(object obj)
        {
            var other = obj as PersonStatusBookableTaskGroupLink;
            if (other == null)
                return false;

            // Defers to the typed overload, which ignores CreationTime, so links created at
            // different times still compare equal.
            return Equals(other);
        }

        protected bool Equals(PersonStatusBookableTaskGroupLink other)
        {
            return PersonStatusId.Equals(other.PersonStatusId) && TaskGroupId.Equals(other.TaskGroupId);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying the first hash by 397 before the XOR makes swapped id pairs usually
                // hash differently; unchecked lets the product wrap instead of throwing.
                return (PersonStatusId.GetHashCode() * 397) ^ TaskGroupId.GetHashCode();
            }
        }

        #endregion
    }
}
