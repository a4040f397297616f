/*
 * Serializable set of filters, paging and sort options for searching follow-up bookings. The
 * single and series request types inherit it without adding members, so every field here applies
 * to both. List filters are null rather than empty until set.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.FollowUp
{
	[Serializable]
	public class FollowUpBookingsRequest
	{
		public List<Guid> DepartmentIds { get; set; }
		public List<Guid> UserResourceIds { get; set; }
		public List<Guid> ResourceIds { get; set; }
		public List<Guid> ResourceTypeIds { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
		public List<Guid> TaskTypeIds { get; set; }
		public List<Guid> TaskTypeVariantIds { get; set; }
		public string UserName { get; set; }
		public string Cpr { get; set; }
		public List<int> CalculatedTaskStatusIds { get; set; }
		public List<Guid> MeetingBookerIds { get; set; }
		public List<Guid> MeetingOrdererIds { get; set; }
		public string BookingNo { get; set; }
		public string PersonGroupName { get; set; }
		public bool IncludeTasksWithStatusCalledIn { get; set; }
		public bool IncludeTasksWithStatusCreated { get; set; }
		/// <summary>
		/// Nullable, so paging values may be left unset; no range is enforced here.
		/// </summary>
		public int? PageSize { get; set; }
		public int? PageIndex { get; set; }
		public FollowUpSortByColumn SortBy { get; set; }
		public bool DescendingSortDirection { get; set; }
		public bool IncludeTotalCounts { get; set; }
		public bool IncludeTasksSyncedToQuadaza { get; set; }
	}
}
