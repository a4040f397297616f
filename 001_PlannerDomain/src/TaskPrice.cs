/*
 * Holds one price for a resource on a participant link, tied to a price interval and a task time
 * span.
 */
using System;

namespace Planner.Domain;

[Serializable]
public class TaskPrice
{
    public Guid TaskPriceId { get; set; }
    public Guid TaskPersonStatusLinkId { get; set; }
    public Guid ResourceId { get; set; }
    public string ResourceName { get; set; }
    public DateTime? TaskStartTime { get; set; }
    public DateTime? TaskEndTime { get; set; }
    public int PriceIntervalFrom { get; set; }
    public int PriceIntervalTo { get; set; }
    public long PriceInOrer { get; set; }
    /// <summary>
    /// IsDeleted is an int and PaymentMode a nullable int, not the bool and enum types used on
    /// other entities.
    /// </summary>
    public int IsDeleted { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CreationTime { get; set; }    
    public int? PaymentMode { get; set; }
    public DateTime? DeletedTime { get; set; }
}
