/*
 * Builds a participant DTO from a task resource link, reading name, phone and email from the
 * link's Resource.
 */
using Planner.Domain.ExternalBookingService.DTOs;

namespace Planner.Domain.ExternalBookingService.Mappers;

public static class BookingParticipantDetailsDtoMapper
{
    /// <summary>
    /// Needs a non-null link with a non-null Resource. The external id is always passed as null,
    /// and a missing resource type external id becomes 0.
    /// </summary>
    public static BookingParticipantDetailsDto GetBookingParticipantDetailsDto(TaskResourceLink taskResourceLink)
    {
        return new BookingParticipantDetailsDto(
            taskResourceLink.TaskResourceLinkId, 
            taskResourceLink.Resource.Name,
            GetContactDetails(taskResourceLink),
            taskResourceLink.Resource.Phone,
            taskResourceLink.Resource.Email,
            null,
            taskResourceLink.Resource.ResourceTypeExternalId.GetValueOrDefault());
    }

    /// <summary>
    /// With a phone, returns the email and phone joined by " | ": email "E" and phone "P" give "E |
    /// P", and a null email with phone "P" gives " | P". With a null or empty phone, returns just
    /// the email, which may itself be null.
    /// </summary>
    private static string GetContactDetails(TaskResourceLink taskResourceLink)
    {
        if (!string.IsNullOrEmpty(taskResourceLink.Resource.Phone))
        {
            return $"{taskResourceLink.Resource.Email} | {taskResourceLink.Resource.Phone}";
        }

        return taskResourceLink.Resource.Email;
    }
}
