/*
 * Flags that choose which related data a task-group query loads, covering the department,
 * resources, tasks, working hours, task type, rules, time availabilities and deleted rows; all
 * default to false.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class TaskGroupIncludeRequest
    {
        public bool IncludeDepartment { get; set; }

        public bool IncludeDepartmentAddress { get; set; }

        public bool IncludeResources { get; set; }

        public bool IncludeTasks { get; set; }

        public bool IncludeWorkingHours { get; set; }

        public bool IncludeTaskType { get; set; }

        public bool IncludeTaskTypeExternalSystemLinks { get; set; }

        public bool IncludeTaskTypeVariant { get; set; }

        public bool IncludeTaskGroupRules { get; set; }

        public bool IncludeTaskGroupDuration { get; set; }

        public bool IncludeStartingMinutesTresholds { get; set; }

        /// <summary>
        /// Write-only shortcut that sets the planned and chance queue flags together. Setting it to
        /// true and then IncludeReceptionChanceQueues to false asks for planned queues only. It has
        /// no getter, so code has to read the two underlying flags.
        /// </summary>
        public bool IncludeReceptionQueues
        {
            set
            {
                this.IncludeReceptionPlannedQueues = value;
                this.IncludeReceptionChanceQueues = value;
            }
        }

        /// <summary>
        /// Set directly, or through IncludeReceptionQueues above.
        /// </summary>
        public bool IncludeReceptionPlannedQueues { get; set; }

        public bool IncludeReceptionChanceQueues { get; set; }

        public bool IncludeResourcesForTimeAvailabilitiesResource { get; set; }

        public bool IncludeTaskGroupTimeAvailabilities { get; set; }

        public bool IncludeTaskGroupResourceTimeAvailabilities { get; set; }

        public bool IncludePersonStatusBookableTaskGroupLinks { get; set; }

        public bool IncludeTaskGroupResourceRulesWithResources { get; set; }

        public bool IncludeDeleted { get; set; }

        public bool IncludeTaskGroupDepartment { get; set; }

        public bool IncludeTaskConduct { get; set; }
    }
}
