/*
 * Immutable serializable snapshot of one booking: title and timing, rebooking and cancellation
 * rules, numeric type ids, and nested caseworker, location, contact and participant details. Every
 * value is set once through the constructor and exposed through getter-only properties.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.ExternalBookingService.DTOs;

[Serializable]
public class BookingDetailsDto
{
    public string TaskTitle { get; }
    public string Description { get; }
    public Guid? GroupMeetingId { get; }
    public bool IsRebookingPossible { get; }
    /// <summary>
    /// The deadline is nullable and stored independently of IsRebookingPossible; this class does
    /// not tie one to the other.
    /// </summary>
    public DateTime? RebookDeadlineDate { get; }
    public bool IsCancellationPossible { get; }
    /// <summary>
    /// The same holds for cancellation: the flag and the optional deadline are stored as separate
    /// values.
    /// </summary>
    public DateTime? CancellationDeadlineDate { get; }
    public DateTime StartTime { get; }
    /// <summary>
    /// EndTime and MeetingDuration are both optional and set independently, so either, both or
    /// neither may be present; neither is derived from the other here.
    /// </summary>
    public DateTime? EndTime { get; }
    public int? MeetingDuration { get; }
    public int TaskTypeExternalId { get; }
    public int MeetingGroupTypeId { get; }
    public int MeetingFormTypeId { get; }
    public int? ExternalSystemId { get; }
    public bool ShowCaseworkerForCitizen { get; }
    public bool IsSelfBooking { get; }


    /// <summary>
    /// The nested DTOs and the participant list are stored by reference, so later changes to the
    /// caller's list show through this object.
    /// </summary>
    public CaseworkerDetailsDto CaseworkerDetails { get; }
    public LocationDetailsDto LocationDetails { get; }
    public ContactInformationDetailsDto ContactInformationDetails { get; }
    public List<BookingParticipantDetailsDto> BookingParticipantsDetails { get; }

    /// <summary>
    /// Parameter order differs from property order: isSelfBooking comes fourth, right after
    /// groupMeetingId, while its property is declared last among the flags. Positional callers must
    /// follow the parameter list, not the property list.
    /// </summary>
    public BookingDetailsDto(string taskTitle,
                            string description,
                            Guid? groupMeetingId,
                            bool isSelfBooking,
                            bool isRebookingPossible,
                            DateTime? rebookDeadlineDate,
                            bool isCancellationPossible,
                            DateTime? cancellationDeadlineDate,
                            DateTime startTime,
                            DateTime? endTime,
                            int? meetingDuration,
                            int taskTypeExternalId,
                            int meetingGroupTypeId,
                            int meetingFormTypeId,
                            int? externalSystemId,
                            bool showCaseworkerForCitizen,
                            CaseworkerDetailsDto caseworkerDetails,
                            LocationDetailsDto locationDetails,
                            ContactInformationDetailsDto contactInformationDetails,
                            List<BookingParticipantDetailsDto> bookingParticipantsDetails)
    {
        TaskTitle = taskTitle;
        Description = description;
        GroupMeetingId = groupMeetingId;
        IsRebookingPossible = isRebookingPossible;
        RebookDeadlineDate = rebookDeadlineDate;
        IsCancellationPossible = isCancellationPossible;
        CancellationDeadlineDate = cancellationDeadlineDate;
        StartTime = startTime;
        EndTime = endTime;
        MeetingDuration = meetingDuration;
        TaskTypeExternalId = taskTypeExternalId;
        MeetingGroupTypeId = meetingGroupTypeId;
        MeetingFormTypeId = meetingFormTypeId;
        ExternalSystemId = externalSystemId;
        ShowCaseworkerForCitizen = showCaseworkerForCitizen;
        CaseworkerDetails = caseworkerDetails;
        LocationDetails = locationDetails;
        ContactInformationDetails = contactInformationDetails;
        // Assigned late, but taken from the fourth parameter.
        IsSelfBooking = isSelfBooking;
        BookingParticipantsDetails = bookingParticipantsDetails;
    }
}
