using System;

namespace Planner.Domain.Pagination
{
  /// <summary>
  /// Defines the common denominator data required to enquiry for a page of results from a paginated data set in a database. 
  /// </summary>
  [Serializable]
  public class PagedDataRequest
  {
    /// <summary>
    /// Offset paging input shared by database queries.
    /// </summary>
    public int PageSize { get; set; }

    /// <summary>
    /// Expected to be 0 indexed.
    /// </summary>
    public int PageIndex { get; set; }

    /// <summary>
    /// Index of the result to start taking records from. This is the products of
    /// <see cref="PageSize"/> multiplied by the <see cref="PageIndex"/>, which
    /// assumes that <see cref="PageIndex"/> is 0-indexed.
    /// </summary>
    public virtual int Skip
    {
      // With PageIndex 2 and PageSize 25, Skip is 50 and Take 25. Large values can overflow int
      // without a check.
      get => this.PageIndex * this.PageSize;
    }

    public int Take => this.PageSize;
  }
}
