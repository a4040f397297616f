/*
 * Copies a task's video conference link, interview phone number and call-up flag into the contact
 * DTO.
 */
using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService.Mappers;

public static class ContactInformationDetailsDtoMapper
{
    public static ContactInformationDetailsDto GetContactInformationDetailsDto(Task task)
    {
        // A blank or whitespace-only phone becomes null, while the link and the flag are copied
        // unchanged.
        return new ContactInformationDetailsDto(
            task.VideoConferenceLink,
            string.IsNullOrWhiteSpace(task.InterviewContactPhoneNumber) ? null : task.InterviewContactPhoneNumber,
            task.InterviewContactShouldCitizenCall);
    }
}
