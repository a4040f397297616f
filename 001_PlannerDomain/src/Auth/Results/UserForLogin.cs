/*
 * Login-time snapshot of a user: identity, tenant, an enabled flag, and lists of logins, direct
 * rights, roles and role rights, plus two computed properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Planner.Domain.Auth.Enums;
using Planner.Domain.Auth.Results.Dto;
using Planner.Utility.String;

namespace Planner.Domain.Auth.Results
{
    [Serializable]
    public class UserForLogin
    {
        public Guid UserId { get; set; }
        public string GivenName { get; set; }
        public string Surname { get; set; }
        public int TenantId { get; set; }
        public string TenantCvr { get; set; }
        public bool IsEnabled { get; set; }
        public List<LoginDto> Logins { get; set; }
        public List<RightDto> UserRights { get; set; }
        public List<RoleDto> Roles { get; set; }
        public List<RoleRightDto> RoleRights { get; set; }

        /// <summary>
        /// True only when a direct user right has ObjectType SuperAdministrator and Operation
        /// exactly Execute. RoleRights are not checked, and a null UserRights list makes Any throw
        /// ArgumentNullException.
        /// </summary>
        public bool IsSuperAdmin
            => UserRights.Any(x =>
                x.ObjectType == ObjectType.SuperAdministrator && x.Operation == Operation.Execute);

        /// <summary>
        /// Built from GivenName and Surname only, with null passed as the middle part.
        /// </summary>
        public string Fullname => FullNameStringHelper.GetFullNameFromParts(GivenName, null, Surname);
    }
}
