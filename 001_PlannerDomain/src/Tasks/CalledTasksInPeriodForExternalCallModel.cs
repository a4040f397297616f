/*
 * Flat row describing a called task in a period for an external call: non-attendance reason,
 * booked task group, task type and variant, times, person identifier, responsible resource
 * details, address, arrival status and conducted meeting description.
 */
namespace Planner.Domain.Tasks;

using System;
using Planner.Domain.Enums;

[Serializable]
public class CalledTasksInPeriodForExternalCallModel()
{
    public string NonAttendanceReasonDescription { get; set; }
    /// <summary>
    /// The reason type id and the booked task group are nullable, so a called task may carry
    /// neither.
    /// </summary>
    public int? NonAttendanceReasonTypeId { get; set; }
    public Guid? BookedTaskGroupId { get; set; }
    public string BookedTaskGroupInternalTitle { get; set; }
    public Guid TaskPersonStatusLinkId { get; set; }
    public Guid TaskTypeId { get; set; }
    public string TaskTypeName { get; set; }
    public Guid? TaskTypeVariantId { get; set; }
    public string TaskTypeVariantName { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public string CivilRegistrationIdentifier { get; set; }
    public Guid ResponsibleResourceId { get; set; }
    public string ResponsibleResourceName { get; set; }
    public string ResponsibleResourceExternalId { get; set; }
    public string ResponsibleResourceEmail { get; set; }
    public string Address { get; set; }
    public string CityName { get; set; }
    public string ZipCode { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value reads as the enum's zero value.
    /// </summary>
    public ArrivalStatusEnum ArrivalStatus { get; set; }
    public string ConductedMeetingDescription { get; set; }
}
