/*
 * Maps service providers to external systems in two forms. The nullable overload returns null for
 * null or unmapped input, and the non-nullable overload calls it and throws instead.
 */
namespace Planner.Domain.Enums;

public static class ServiceProviderEnumExtensions
{
    /// <summary>
    /// Null input and every unlisted provider reach the discard and return null. KmdNexus maps to
    /// Nexus, the only pair here whose names differ.
    /// </summary>
    public static ExternalSystemEnum? GetExternalSystem(this ServiceProviderEnum? serviceProvider)
    {
        return serviceProvider switch
        {
            ServiceProviderEnum.Quadaza => ExternalSystemEnum.Quadaza,
            ServiceProviderEnum.Kombit => ExternalSystemEnum.Kombit,
            ServiceProviderEnum.KmdNexus => ExternalSystemEnum.Nexus,
            ServiceProviderEnum.F2 => ExternalSystemEnum.F2,
            ServiceProviderEnum.Datafordeler => ExternalSystemEnum.Datafordeler,
            ServiceProviderEnum.WorkZone => ExternalSystemEnum.WorkZone,
            ServiceProviderEnum.FstyrDrivingLicense => ExternalSystemEnum.FstyrDrivingLicense,
            _ => null
        };
    }

    public static ExternalSystemEnum GetExternalSystem(this ServiceProviderEnum serviceProvider)
    {
        // The cast is needed to reach the nullable overload; without it the call would resolve
        // back to this method and recurse.
        var externalSystem = GetExternalSystem((ServiceProviderEnum?) serviceProvider);
        // An unmapped provider throws ArgumentOutOfRangeException naming the parameter.
        if (externalSystem == null)
            throw new System.ArgumentOutOfRangeException(nameof(serviceProvider));

        return externalSystem.Value;
    }
}
