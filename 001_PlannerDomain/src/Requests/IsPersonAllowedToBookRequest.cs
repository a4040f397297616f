/*
 * Carries what a booking-permission check needs: the person, department, task type and optional
 * variant, the task group's rules and an optional process id. It also holds switches for checking
 * all rules, exceeded deadlines and processes. Only DepartmentId and the two check switches stay
 * settable after construction.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class IsPersonAllowedToBookRequest
    {
        public Person Person { get; }
        public bool CheckAllRules { get; set; }
        public bool CheckForExceededDeadlines { get; set; }
        public Guid DepartmentId { get; set; }
        public Guid TaskTypeId { get; }
        public Guid? TaskTypeVariantId { get; }
        public IReadOnlyCollection<TaskGroupRule> TaskGroupRules { get; }
        public Guid? ProcessId { get; }
        public bool ShouldProcessesBeEnabled { get; }
        /// <summary>
        /// Values are stored as passed, and the rules collection is kept by reference rather than
        /// copied.
        /// </summary>
        public IsPersonAllowedToBookRequest(Person person, bool checkAllRules, Guid departmentId, Guid taskTypeId,
            Guid? taskTypeVariantId, IReadOnlyCollection<TaskGroupRule> taskGroupRules,
            bool checkForExceededDeadlines = true, Guid? processId = null, bool shouldProcessesBeEnabled = false)
        {
            Person = person;
            CheckAllRules = checkAllRules;
            DepartmentId = departmentId;
            TaskTypeId = taskTypeId;
            TaskTypeVariantId = taskTypeVariantId;
            TaskGroupRules = taskGroupRules;
            CheckForExceededDeadlines = checkForExceededDeadlines;
            ProcessId = processId;
            ShouldProcessesBeEnabled = shouldProcessesBeEnabled;
        }

        /// <summary>
        /// This overload reads the department, task type, variant and rules from the task group, so
        /// a null taskGroup throws before the other constructor runs. Here checkAllRules defaults
        /// to false.
        /// </summary>
        public IsPersonAllowedToBookRequest(TaskGroup taskGroup, Person person, bool checkAllRules = false, bool checkForExceededDeadlines = true, Guid? processId = null, bool shouldProcessesBeEnabled = false)
            : this(person, checkAllRules, taskGroup.DepartmentId, taskGroup.TaskTypeId, taskGroup.TaskTypeVariantId, taskGroup.Rules, checkForExceededDeadlines, processId, shouldProcessesBeEnabled) { }
    }
}
