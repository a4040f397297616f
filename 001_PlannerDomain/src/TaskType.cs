/*
 * Serializable task type carrying booking, cancellation and rebooking rules, audit fields and
 * links to external systems. External id lookups go through GetExternalIdForSystem. It first
 * throws InvalidOperationException if the link list is null, then returns the id of the first link
 * for the requested system. GetExternalIdForQuadaza builds on that lookup and parses the result as
 * an integer. Callers must load TaskTypeExternalSystemLinks before calling either method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class TaskType
    {
        public Guid TaskTypeId { get; set; }
        public string Name { get; set; }
        public bool IsLocked { get; set; }
        public Guid ColorId { get; set; }
        public bool IsClosed { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        public bool AllowForAutoAssignResourceHardware { get; set; }
        public bool? IsBookingAllowedOnce { get; set; }
        public bool? IsBookingAllowedOnceForUnemploymentFunds { get; set; }
        public int? DaysToRebook { get; set; }
        public bool CancellationPossible { get; set; }
        public int? CancellationDeadline { get; set; }
        public ChangeNoticeTypeEnum CancellationChangeNoticeType { get; set; }
        public ChangeNoticeTypeEnum RebookingChangeNoticeType { get; set; }
        public TimeSpan? CancellationDeadlineTime { get; set; }
        public TimeSpan? RebookingDeadlineTime { get; set; }
        public int? TenantId { get; set; }
        public int RebookingRuleId { get; set; }
        public TaskTypeSolutionSpecificProperty TaskTypeSolutionSpecificProperty { get; set; }
        public List<TaskTypeExternalSystemLink> TaskTypeExternalSystemLinks { get; set; }

        /// <summary>
        /// Returns null when there is no Quadaza link, when its id is null, or when the id is not an
        /// integer. For example, "42" gives 42 and "A1" gives null.
        /// </summary>
        public int? GetExternalIdForQuadaza()
        {
            return int.TryParse(GetExternalIdForSystem(ExternalSystemEnum.Quadaza), out int quadazaIdForTaskType)
                ? quadazaIdForTaskType
                : (int?)null;
        }

        /// <summary>
        /// Returns null when no link matches or the matching link has a null ExternalId. If several
        /// links share one system, only the first in list order counts.
        /// </summary>
        public string GetExternalIdForSystem(ExternalSystemEnum externalSystem)
        {
            EnsureTaskTypeExternalSystemLinksAreLoaded();
            var link = TaskTypeExternalSystemLinks.FirstOrDefault(te => te.ExternalSystem == externalSystem);
            return link?.ExternalId;
        }

        /// <summary>
        /// A null list throws here. A loaded but empty list passes, and the lookup then just
        /// returns null.
        /// </summary>
        private void EnsureTaskTypeExternalSystemLinksAreLoaded()
        {
            if (TaskTypeExternalSystemLinks == null)
            {
                throw new InvalidOperationException(
                    $"It's not possible to get the externalId without having the {nameof(TaskTypeExternalSystemLinks)} loaded");
            }
        }
    }

    /// <summary>
    /// Serializable link from a task type to its id in an external system. The id is kept as a
    /// string, so non-numeric ids are stored too.
    /// </summary>
    [Serializable]
    public class TaskTypeExternalSystemLink
    {
        public ExternalSystemEnum ExternalSystem { get; set; }
        public Guid TaskTypeId { get; set; }
        public string ExternalId { get; set; }
    }
}
