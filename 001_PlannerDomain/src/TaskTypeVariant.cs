/*
 * Serializable task type variant types. One is a light projection pairing a variant's id and name
 * with its task type ids. The other is the full variant entity with flags, audit fields and lists
 * of related task types, departments and link records.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class TaskTypeVariantWithTaskTypeId
    {
        public Guid TaskTypeVariantId { get; set; }
        public string Name { get; set; }
        public IEnumerable<Guid> TaskTypeIds { get; set; }
    }

    [Serializable]
    public class TaskTypeVariant
    {
        public Guid TaskTypeVariantId { get; set; }
        public string Name { get; set; }
        public bool IsLocked { get; set; }
        /// <summary>
        /// Flag for sending common meetings to Quadaza as individual ones.
        /// </summary>
        public bool ShouldSendCommonMeetingsToQuadazaAsIndividual { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public List<TaskType> TaskTypes { get; set; }
        public List<Department> Departments { get; set; }
        /// <summary>
        /// These link records and the TaskTypes list are separate properties. Filling one does not
        /// fill the other.
        /// </summary>
        public List<TaskTypeVariantLink> TaskTypeVariantLink { get; set; }
    }
}
