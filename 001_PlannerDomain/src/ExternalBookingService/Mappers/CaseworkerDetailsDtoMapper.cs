/*
 * Splits a resource's full name into given names, middle name and surname through
 * FullNameStringHelper and passes each part through TruncateToLength before building the
 * caseworker DTO.
 */
using Planner.Domain.ExternalBookingService.DTOs;
using Planner.Utility.String;

namespace Planner.Domain.ExternalBookingService.Mappers;

public static class CaseworkerDetailsDtoMapper
{
    /// <summary>
    /// Given names use a length of 50, middle name and surname 40. The external id is supplied by
    /// the caller, not read from the resource.
    /// </summary>
    public static CaseworkerDetailsDto GetCaseworkerDetailsDto(Resource resource, string resourceExternalId)
    {
        return new CaseworkerDetailsDto(
            FullNameStringHelper.GetGivenNamesFromFullName(resource.Name).TruncateToLength(50),
            FullNameStringHelper.GetMiddleNameFromFullName(resource.Name).TruncateToLength(40),
            FullNameStringHelper.GetSurNameFromFullName(resource.Name).TruncateToLength(40),
            resourceExternalId

        );
    }
}
