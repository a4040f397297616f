/*
 * Switches for which related data a task query loads along with each task. Every flag is a
 * settable bool that starts false, so a fresh instance asks for the task alone, and callers turn
 * on only what they read. Several request types hold one as a member, and one request type
 * inherits it.
 */
using System;

namespace Planner.Domain.Requests.Task
{
    [Serializable]
    public class TaskIncludeRequest
    {
        // Main task includes
        public bool IncludeTaskPersonStatusLinks { get; set; }
        
        /// <summary>
        /// IncludePersonsWithoutRelatedEntities is the named replacement. The two are separate
        /// flags, so setting one does not set the other.
        /// </summary>
        [Obsolete("Use IncludePersonsWithoutRelatedEntities instead, as this property causes lazy loads.")]
        public bool IncludePerson { get; set; }
        public bool IncludeTaskResourceLinks { get; set; }
        public bool IncludeResources { get; set; }
        public bool IncludeResourceExternal { get; set; }
        public bool IncludeResponsibleResource { get; set; }
        public bool IncludeDepartment { get; set; }
        public bool IncludeDepartmentExternalSystemLinks { get; set; }
        public bool IncludeTaskType { get; set; }
        public bool IncludeTaskTypeExternalSystemLinks { get; set; }
        public bool IncludePersonGroup { get; set; }
        public bool IncludeTaskForm { get; set; }
        public bool IncludeTaskPersonStatusLinkArrival { get; set; }
        public bool IncludeAddress { get; set; }
        public bool IncludeAddressCountry { get; set; }
        public bool IncludeTaskTypeVariant { get; set; }
        public bool IncludeTaskPersonStatusLinkRoleType { get; set; }
        public bool IncludeTaskGroup { get; set; }
        /// <summary>
        /// IncludeDeleted and the two IncludeDeleted flags at the end are independent switches for
        /// deleted tasks, deleted person status links and deleted person group links.
        /// </summary>
        public bool IncludeDeleted { get; set; }
        public bool IncludePersonsWithoutRelatedEntities { get; set; }
        public bool IncludeTaskRecurrence { get; set; }
        public bool IncludeTaskPaymentTransactions { get; set; }
        public bool IncludeTaskOccurrence { get; set; }
        public bool IncludeExternalTaskReference { get; set; }
        public bool IncludeInterviewDeadline { get; set; }
        public bool IncludeTaskConduct { get; set; }
        public bool IncludeTaskPersonStatusLinkRoleTypeExternalSystemLinks { get; set; }
        public bool IncludeTaskNotes { get; set; }
        public bool IncludeTaskCapacity { get; set; }
        public bool IncludePersonStatusMunicipalityCode { get; set; }
        public bool IncludeDeletedTaskPersonStatusLinks { get; set; }
        public bool IncludeDeletedTaskPersonGroupLinks { get; set; }
    }
}
