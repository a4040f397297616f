/*
 * Dropdown entry for a task group. It carries a start date, an optional end date, a default
 * duration in minutes, a reporting time, and the id and name of its department.
 */
using System;


namespace Planner.Domain.DTO.DropdownItems
{
    [Serializable]
    public class TaskGroupDropDownItem

    {
        public Guid TaskGroupId { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int DefaultDurationInMinutes { get; set; }

        public Guid DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int ReportingTime { get; set; }
    }
}
