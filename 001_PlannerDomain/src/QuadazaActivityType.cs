/*
 * Serializable activity type with an int id, name, description, validity dates, a soft-delete flag
 * and audit fields.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class QuadazaActivityType
    {
        public int QuadazaActivityTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so every row carries a bounded validity range.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
