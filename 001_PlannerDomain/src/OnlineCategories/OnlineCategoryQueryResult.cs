/*
 * Returns one online category's identifier, name, subheader, description and information text,
 * plus its icon as a base64 string.
 */
using System;

namespace Planner.Domain.OnlineCategories
{
  [Serializable]
  public class OnlineCategoryQueryResult
  {
    public Guid OnlineCategoryId { get; set; }
    public string Name { get; set; }
    public string Subheader { get; set; }
    public string Description { get; set; }
    public string InformationText { get; set; }
    public string IconBase64 { get; set; }
  }
}
