/*
 * Serializable competence owned by one department, with sort order, hardware flag, soft-delete and
 * audit fields, and lists linking it to resources and task groups.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class Competence
    {
        public Guid CompetenceId { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public bool IsDeleted { get; set; }
        public Guid DepartmentId { get; set; }
        public int SortOrder { get; set; }
        public bool IsHardware { get; set; }
        /// <summary>
        /// This is an int, not a bool, so it holds a number. The lists below are not initialized by
        /// the class and stay null until assigned.
        /// </summary>
        public int HasCompetenceResourceLinks { get; set; }

        public Department Department { get; set; }
        public List<CompetenceResourceLink> CompetenceResourceLinks { get; set; }
        public List<TaskGroupCompetenceLink> TaskGroupCompetenceLinks { get; set; }
    }
}
