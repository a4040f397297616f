/*
 * Lists which external systems each kind of record can be synchronised to: caseworkers,
 * departments and meeting rooms. Active Directory is the one system that only caseworkers reach.
 */
using System;
using System.Linq;
using Planner.Domain.Enums;

namespace Planner.Domain.Constants
{
    [Serializable]
    public class ExternalSystemSyncConstants
    {
        public static readonly ExternalSystemEnum[] ExternalSystemsCaseworkersCanBeSyncedTo =
        {
            ExternalSystemEnum.Kombit,
            ExternalSystemEnum.Cura,
            ExternalSystemEnum.Nexus
        };
        
        public static readonly ExternalSystemEnum[] ExternalSystemDepartmentsCanBeSyncedTo =
        {
            ExternalSystemEnum.Kombit,
            ExternalSystemEnum.Cura,
            ExternalSystemEnum.Nexus,
            ExternalSystemEnum.FstyrDrivingLicense
        };

        public static readonly ExternalSystemEnum[] ExternalSystemsOnlyCaseworkersCanBeSyncedTo =
        {
            ExternalSystemEnum.ActiveDirectory
        };
        public static readonly ExternalSystemEnum[] ExternalSystemMeetingRoomsCanBeSyncedTo =
        {
            ExternalSystemEnum.FstyrDrivingLicense
        };

        /// <summary>
        /// Static fields are initialised in the order they are declared, so this union must stay
        /// below the arrays it reads; placed above them, it would see null and throw. Union removes
        /// duplicates, giving Kombit, Cura, Nexus, ActiveDirectory and FstyrDrivingLicense. The
        /// departments array is not included, but all of its members appear anyway.
        /// </summary>
        public static readonly ExternalSystemEnum[] AllSynchronizableExternalSystems = ExternalSystemsCaseworkersCanBeSyncedTo
            .Union(ExternalSystemsOnlyCaseworkersCanBeSyncedTo)
            .Union(ExternalSystemMeetingRoomsCanBeSyncedTo)
            .ToArray();
    }
}
