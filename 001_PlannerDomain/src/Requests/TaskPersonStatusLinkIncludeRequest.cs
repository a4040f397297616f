/*
 * Flags that choose which related data a query for task-to-person links loads, such as the task,
 * its resources and type, person status details, payments, notes and deleted links; all default to
 * false.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class TaskPersonStatusLinkIncludeRequest
    {
        public bool IncludeTask { get; set; }

        public bool IncludeTaskPersonGroup { get; set; }

        public bool IncludeTaskPersonStatusLinkRoleType { get; set; }

        /// <summary>
        /// Existing callers that set this still compile and run, but new code should set
        /// IncludePersonStatusWithoutRelatedEntities instead.
        /// </summary>
        [Obsolete("Use IncludePersonStatusWithoutRelatedEntities instead, as this causes property causes lazy loads.")]
        public bool IncludePersonStatus { get; set; }

        public bool IncludePersonStatusWithoutRelatedEntities { get; set; }

        public bool IncludePersonStatusPersonPersonType { get; set; }

        public bool IncludeDeleted { get; set; }

        public bool IncludePersonStatusAddress { get; set; }

        public bool IncludeTaskPaymentTransactions { get; set; }

        public bool IncludeTaskResourceLinks { get; set; }

        public bool IncludeResources { get; set; }

        public bool IncludeTaskType { get; set; }

        public bool IncludeTaskTypeExternalSystemLinks { get; set; }

        public bool IncludeTaskAddress { get; set; }

        public bool IncludeTaskPersonStatusLinkLatestArrival { get; set; }

        public bool IncludeInterviewDeadlines { get; set; }

        public bool IncludeTaskPersonStatusLinkNonAttendanceReason { get; set; }

        public bool IncludeDepartmentExternalSystemLinks { get; set; }

        public bool IncludeTaskPersonStatusLinkRoleTypeExternalSystemLinks { get; set; }

        public bool IncludePersonStatusMunicipalityCode { get; set; }

        public bool IncludeNotes { get; set; }
    }
}
