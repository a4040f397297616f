/*
 * Carries the filters, sorting and paging for a follow-up list query over departments, resources
 * and hardware resources. It holds a date window and its search kind, the task type, variant, form
 * and status ids, free text, a negative-amount filter, the list start time and the requesting
 * login user. It can be built empty for deserialization and filled through setters, or filled at
 * once by the long constructor. That constructor chains to the empty one and then copies every
 * argument onto its property. No value is checked or normalized here, so callers must supply
 * consistent ranges and paging.
 */
using Planner.Domain.Enums;
using Planner.Domain.SecurityModule;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request Object for getting data for follow up list
    /// </summary>
    [Serializable]
    public class GetFollowUpListDataRequest
    {
        /// <summary>
        /// Empty constructor for deserialize
        /// </summary>
        public GetFollowUpListDataRequest()
        { }

        /// <summary>
        /// Constructs filters for followuplist data for departments
        /// </summary>
        public GetFollowUpListDataRequest(
                DateSearchKind dateSearchKind,
                List<Guid> departmentIds,
                List<Guid> resourceIDs,
                List<Guid> hardwareResourceIDs,
                DateTime? fromDate,
                DateTime? toDate,
                Guid taskTypeId,
                Guid taskTypeVariantId,
                Guid taskFormId,
                Guid taskStatusId,
                string freeTextSearch,
                TaskPersonStatusLinkNegativeAmountFilterType negativeAmountFilterType,
                DateTime followupListStartTime,
                TaskPersonStatusLinkSortColumn? sortColumn,
                bool descendingSortDirection,
                int pageSize,
                int pageIndex,
                LoginUser loginUser
            ) : this()
        {
            // Each assignment maps one parameter to the property of the same name, so a new
            // parameter needs both a property and a line here.
            this.DateSearchKind = dateSearchKind;
            // The three id lists are kept by reference, so later changes to the caller's lists
            // show in this request. They are also marked XmlIgnore, so XML serialization drops
            // them and a request rebuilt from XML has them null.
            this.DepartmentIds = departmentIds;
            this.ResourceIDs = resourceIDs;
            this.HardwareResourceIDs = hardwareResourceIDs;
            // Both dates are nullable and stored as given; nothing here checks that FromDate comes
            // before ToDate.
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.TaskTypeId = taskTypeId;
            this.TaskTypeVariantId = taskTypeVariantId;
            this.TaskFormId = taskFormId;
            this.TaskStatusId = taskStatusId;
            this.FreeTextSearch = freeTextSearch;
            this.NegativeAmountFilterType = negativeAmountFilterType;
            this.FollowupListStartTime = followupListStartTime;

            // SortColumn is nullable, so a request can carry no column; the direction flag is
            // stored either way.
            this.SortColumn = sortColumn;
            this.DescendingSortDirection = descendingSortDirection;

            // PageSize and PageIndex are plain ints with no range check, so zero or negative
            // values pass through unchanged.
            this.PageSize = pageSize;
            this.PageIndex = pageIndex;

            // Unlike the id lists, LoginUser carries no XmlIgnore attribute.
            this.LoginUser = loginUser;
        }

        /// <summary>
        /// Gets or sets Date search kind
        /// </summary>
        public DateSearchKind DateSearchKind { get; set; }

        /// <summary>
        /// Gets or sets departments
        /// </summary>
        [XmlIgnore]
        public List<Guid> DepartmentIds { get; set; }

        /// <summary>
        /// Gets or sets resources
        /// </summary>
        [XmlIgnore]
        public List<Guid> ResourceIDs { get; set; }

        /// <summary>
        /// Gets or sets hardware resources
        /// </summary>
        [XmlIgnore]
        public List<Guid> HardwareResourceIDs { get; set; }

        /// <summary>
        /// Gets or login user
        /// </summary>
        public LoginUser LoginUser { get; set; }

        /// <summary>
        /// Gets or sets Begin search time.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets End search time.
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets chosen TaskType.
        /// </summary>
        public Guid TaskTypeId { get; set; }

        /// <summary>
        /// Gets or sets Chosen TaskTypeVariant.
        /// </summary>
        public Guid TaskTypeVariantId { get; set; }

        /// <summary>
        /// Gets or sets Chosen TaskForm.
        /// </summary>
        public Guid TaskFormId { get; set; }

        /// <summary>
        /// Gets or sets Chosen TaskStatusId.
        /// </summary>
        public Guid TaskStatusId { get; set; }

        /// <summary>
        /// Gets or sets Free search filter.
        /// </summary>
        public string FreeTextSearch { get; set; }

        /// <summary>
        /// Gets or sets whether to filter on negative amounts
        /// </summary>
        public TaskPersonStatusLinkNegativeAmountFilterType NegativeAmountFilterType { get; set; }

        /// <summary>
        /// Gets or sets the follow up start time;
        /// </summary>
        public DateTime FollowupListStartTime { get; set; }

        /// <summary>
        /// Gets or sets the sort column
        /// </summary>
        public TaskPersonStatusLinkSortColumn? SortColumn { get; set; }

        /// <summary>
        /// Gets or sets whether to sort descending
        /// </summary>
        public bool DescendingSortDirection { get; set; }

        /// <summary>
        /// Gets or sets the size of the page
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Gets or sets the index of the returned page
        /// </summary>
        public int PageIndex { get; set; }
    }
}
