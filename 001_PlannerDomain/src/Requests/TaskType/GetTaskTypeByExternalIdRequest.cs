/*
 * Looks up a task type by its id in an external system. Value equality over ExternalId and
 * ExternalSystem makes two requests with the same pair compare and hash alike.
 */
using System;
using Norvira.General;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests.TaskType
{
    [Serializable]
    public class GetTaskTypeByExternalIdRequest
    {
        public GetTaskTypeByExternalIdRequest(string externalId, ExternalSystemEnum externalSystem)
        {
            Guard.IsNotNullOrWhiteSpace(externalId, nameof(externalId));
            ExternalId = externalId;
            ExternalSystem = externalSystem;
        }

        public string ExternalId { get; }
        public ExternalSystemEnum ExternalSystem { get; }


        /// <summary>
        /// String == compares ordinally and case-sensitively, so ids that differ only in case are
        /// unequal.
        /// </summary>
        protected bool Equals(GetTaskTypeByExternalIdRequest other)
        {
            return ExternalId == other.ExternalId && ExternalSystem == other.ExternalSystem;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires an exact type match, so a subclass instance never equals a base instance
            // with the same values.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetTaskTypeByExternalIdRequest) obj);
        }

        public override int GetHashCode()
        {
            // Multiplies the id's hash by 397, then XORs in the enum's int value. A null
            // ExternalId adds 0, so the hash is then just the enum value.
            return (ExternalId != null ? ExternalId.GetHashCode() : 0) * 397 ^ (int) ExternalSystem;
        }
    }
}
