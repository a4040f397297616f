/*
 * Links each external system to the WFP module that integrates it. Callers check whether a link
 * exists before asking for the module. WorkZone has a module here even though it appears in none
 * of the sync lists.
 */
using System.Collections.Generic;
using Planner.Domain.Enums;

namespace Planner.Domain.Constants
{
    public static class ExternalSystemWfpModuleMap
    {
        private static readonly Dictionary<ExternalSystemEnum, WfpModuleEnum> _map =
            new Dictionary<ExternalSystemEnum, WfpModuleEnum>
            {
                {ExternalSystemEnum.Kombit, WfpModuleEnum.FkOrganisationIntegration},
                {ExternalSystemEnum.Cura, WfpModuleEnum.CuraIntegration},
                {ExternalSystemEnum.Nexus, WfpModuleEnum.NexusIntegration},
                {ExternalSystemEnum.WorkZone, WfpModuleEnum.WorkZone},
                {ExternalSystemEnum.ActiveDirectory, WfpModuleEnum.ActiveDirectoryLdsIntegration},
                {ExternalSystemEnum.FstyrDrivingLicense, WfpModuleEnum.FstyrDrivingLicenseIntegration},
            };

        public static bool IsExternalSystemLinkedToAModule(ExternalSystemEnum externalSystem)
        {
            return _map.TryGetValue(externalSystem, out _);
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a system with no entry, so call
        /// IsExternalSystemLinkedToAModule first when the system may not be mapped.
        /// </summary>
        public static WfpModuleEnum GetWfpModule(ExternalSystemEnum externalSystem)
        {
            return _map[externalSystem];
        }
    }
}
