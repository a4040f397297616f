/*
 * Serializable request pairing task descriptors and status text with the task order record id.
 */
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class UpdateCaseWithMeetingStatusRequest
{
    public string TaskTypeName { get; set; }
    
    public string TaskTypeVariantName { get; set; }
    public string TaskNumber { get; set; }
    public string StatusText { get; set; }
    /// <summary>
    /// StartTime is nullable, so a request may carry no start time.
    /// </summary>
    public DateTime? StartTime { get; set; }
    public long TaskOrderRecordId { get; set; }
}
