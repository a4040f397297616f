/*
 * Translates an external-system value into the matching client-application value; only the two
 * handled members are mapped, and anything else raises an out-of-range exception carrying the
 * argument name and value.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Converters
{
    [Serializable]
    public class SystemNameEnumConverter
    {
        public static Planner.Domain.Enums.ClientApplicationEnum GetSystemNameEnumFromExternalSystemEnum(Planner.Domain.Enums.ExternalSystemEnum externalSystem)
        {
            switch (externalSystem)
            {
                case Planner.Domain.Enums.ExternalSystemEnum.Kombit:
                    return Planner.Domain.Enums.ClientApplicationEnum.Kombit;
                case Planner.Domain.Enums.ExternalSystemEnum.Cura:
                    return Planner.Domain.Enums.ClientApplicationEnum.Cura;
                // An unmapped system fails here instead of silently returning a default value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(externalSystem), externalSystem, null);
            }
        }
    }
}
