/*
 * Serializable named video conference type with a soft-delete flag and audit fields. TaskTemplate
 * refers to it through VideoConferenceTypeId.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class VideoConferenceType
    {
        public Guid VideoConferenceTypeId { get; set; }
        public string Name { get; set; }
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
    }
}
