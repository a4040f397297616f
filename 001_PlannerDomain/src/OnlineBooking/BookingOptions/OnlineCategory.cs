/*
 * Describes one online booking category as a node in a tree. ParentOnlineCategoryId links upward
 * to the parent and is null at a root, and the two id lists link to child categories and offers.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.OnlineCategories;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  [Serializable]
  public class OnlineCategory
  {
    public Guid OnlineCategoryId { get; set; }
    public string Name { get; set; }
    public string Subheader { get; set; }
    public Guid? ParentOnlineCategoryId { get; set; }
    public string Icon { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Both id lists start empty, so callers can add to them without a null check.
    /// </summary>
    public List<Guid> ChildrenOnlineCategoryIds { get; set; } = new List<Guid>();
    public List<Guid> OnlineOfferIds { get; set; } = new List<Guid>();
  }
}
