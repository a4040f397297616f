/*
 * Resolves user system roles, received as entity-id URIs, to internal role GUIDs, and picks out
 * the roles that grant access across tenants. The URIs in EntityIds are matched to the GUIDs in
 * Ids through the private map. GetCrossTenantRoleGuidsFromEntityIds combines that map with the
 * cross-tenant set, so a role grants cross-tenant access only if it appears in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.Constants
{
    public static class FkUserSystemRolesConsts
    {
        // case worker roles to which we give different access from read-only roles on all tenants,
        // e.g. caseworker can see admin bookings from other tenants
        public static readonly HashSet<Guid> SystemRolesGrantingCrossTenantAccess = new HashSet<Guid> 
        { 
            Ids.CitizenService,
        };

        /// <summary>
        /// Drops URIs that are not in the map, translates the rest to GUIDs and keeps only the
        /// cross-tenant ones. Matching is exact and case-sensitive. Duplicates are kept. For
        /// example, the FstyrCitizenService URI, the Caseworker URI and an unknown URI give a list
        /// holding only Ids.CitizenService. A null sequence or a null element throws
        /// ArgumentNullException. This is a method, so the order in which the static fields are
        /// declared does not affect it.
        /// </summary>
        public static List<Guid> GetCrossTenantRoleGuidsFromEntityIds(IEnumerable<string> entityIds)
        {
            return entityIds
                .Where(entityId => _entityIdToGuidMap.ContainsKey(entityId))
                .Select(entityId => _entityIdToGuidMap[entityId])
                .Where(entityId => SystemRolesGrantingCrossTenantAccess.Contains(entityId))
                .ToList();
        }

        /// <summary>
        /// Internal role GUIDs. The same GUID values are the targets of the private entity-id map.
        /// </summary>
        public static class Ids
        {
            public static readonly Guid SuperUser = new Guid("FE2C95EA-11A4-41F0-8495-9971E2BB77DA");
            public static readonly Guid ReadOnlyAccess = new Guid("F2E57455-FA73-4C81-AF94-42A253FFDB65");
            public static readonly Guid Administrator = new Guid("498154CC-0C16-4FD4-A6DC-99650B3F20DE");
            public static readonly Guid CallCenterEmployee = new Guid("BA62E2CC-923E-4616-A41F-1CC250A704E2");
            public static readonly Guid SocialAdministrationCaseworker = new Guid("B25510BA-4B52-47BF-8154-6213937CAD78");
            public static readonly Guid SocialAdministrationAdministrator = new Guid("801030AC-35BC-40D2-AEB6-4A01333DCE6C");
            public static readonly Guid Leader = new Guid("9565A339-B50D-4CFC-9632-C14FBFCF7AAD");
            public static readonly Guid Convener = new Guid("AC5F2034-BD62-4106-8928-6498AF6562C3"); // Indkalder
            public static readonly Guid CitizenService = new Guid("C4344937-EC85-4563-AA91-61B57E240959");
            public static readonly Guid Caseworker = new Guid("4CFEB26D-2876-4A5E-9213-F317327F202A");
            public static readonly Guid MeetingBooker = new Guid("AFF0F687-3D44-44F6-937F-7BDDBD6233AB");
        }

        /// <summary>
        /// External role URIs exactly as they must arrive: the comparison is case-sensitive, so the
        /// mixed-case MeetingBooker segment has to match as written.
        /// </summary>
        public static class EntityIds
        {
            public const string SuperUser = "http://workforce-planner.dk/roles/usersystemrole/superuser/1";
            public const string ReadOnlyAccess = "http://workforce-planner.dk/roles/usersystemrole/readonlyaccess/1";
            public const string Administrator = "http://workforce-planner.dk/roles/usersystemrole/administrator/1";
            public const string CallCenterEmployee = "http://workforce-planner.dk/roles/usersystemrole/callcenter/1";
            public const string SocialAdministrationCaseworker = "http://workforce-planner.dk/roles/usersystemrole/socialforvaltning_caseworker/1";
            public const string SocialAdministrationAdministrator = "http://workforce-planner.dk/roles/usersystemrole/socialforvaltning_administrator/1";
            public const string Leader = "http://workforce-planner.dk/roles/usersystemrole/leader/1";
            public const string Convener = "http://workforce-planner.dk/roles/usersystemrole/convener/1";
            public const string FstyrCitizenService = "http://workforce-planner.dk/roles/usersystemrole/fstyr_citizenservices/1";
            public const string Caseworker = "http://workforce-planner.dk/roles/usersystemrole/caseworker/1";
            public const string MeetingBooker = "http://workforce-planner.dk/roles/usersystemrole/MoedeBooker/1";
        }

        /// <summary>
        /// The FstyrCitizenService URI maps to Ids.CitizenService. It is the only entry that leads
        /// to the cross-tenant role.
        /// </summary>
        private static readonly Dictionary<string, Guid> _entityIdToGuidMap = new Dictionary<string, Guid>
        {
            { EntityIds.SuperUser, Ids.SuperUser },
            { EntityIds.ReadOnlyAccess, Ids.ReadOnlyAccess },
            { EntityIds.Administrator, Ids.Administrator },
            { EntityIds.CallCenterEmployee, Ids.CallCenterEmployee },
            { EntityIds.SocialAdministrationCaseworker, Ids.SocialAdministrationCaseworker },
            { EntityIds.SocialAdministrationAdministrator, Ids.SocialAdministrationAdministrator },
            { EntityIds.Leader, Ids.Leader },
            { EntityIds.Convener, Ids.Convener },
            { EntityIds.FstyrCitizenService, Ids.CitizenService },
            { EntityIds.Caseworker, Ids.Caseworker },
            { EntityIds.MeetingBooker, Ids.MeetingBooker },
        };
    }
}
