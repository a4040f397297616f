/*
 * Filters and pages a list of online offers by department, with optional sub-departments. It also
 * filters by active or inactive state and offer name, sets the sort column and direction, and
 * gives the page size and index.
 */
using System;

namespace Planner.Domain.OnlineOffers
{
  [Serializable]
  public class OnlineOffersRequest
  {
    public Guid DepartmentId { get; set; }
    public bool IncludeSubDepartments { get; set; }
    public bool ShowActive { get; set; }
    public bool ShowInactive { get; set; }
    public int PageSize { get; set; }
    public int PageIndex { get; set; }
    public string OfferName { get; set; }
    public OnlineOffersSortByColumn SortBy { get; set; }

    public bool DescendingSortDirection { get; set; }
  }
}
