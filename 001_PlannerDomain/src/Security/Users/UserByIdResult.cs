/*
 * Immutable result of a user lookup: given name, surname, enabled flag, and role ids, right ids
 * and logins. The constructor stores the three lists by reference, without copying or checking
 * them for null. A caller that later changes one of those lists also changes what this result
 * exposes.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Security.Users
{
    [Serializable]
    public class UserByIdResult
    {
        public UserByIdResult(string givenName, string surName, bool isEnabled, List<Guid> roleIds, List<int> rightIds, List<Login> logins)
        {
            GivenName = givenName;
            SurName = surName;
            IsEnabled = isEnabled;
            RoleIds = roleIds;
            RightIds = rightIds;
            Logins = logins;
        }

        public string GivenName { get; }
        public string SurName { get;}
        public bool IsEnabled { get; }
        
        public List<Guid> RoleIds { get; }
        public List<int> RightIds { get; }
        public List<Login> Logins { get; }

    }
}
