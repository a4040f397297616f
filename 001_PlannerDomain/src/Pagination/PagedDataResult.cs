using System;
using System.Collections.Generic;

namespace Planner.Domain.Pagination
{
  /// <summary>
  /// Defines the common denominator data provided in the result of requesting a page of results from a database.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  [Serializable]
  public class PagedDataResult<T>
  {
    /// <summary>
    /// Data starts as an empty list so a query with no rows never returns null Data.
    /// </summary>
    public PagedDataResult()
    {
      this.Data = new List<T>();
    }

    public List<T> Data { get; set; }

    /// <summary>
    /// The total count of conditionally sieved results, probably not pagenated.
    /// </summary>
    public int DataCount { get; set; }
  }
}
