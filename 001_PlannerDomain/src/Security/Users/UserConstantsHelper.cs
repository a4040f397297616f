/*
 * Holds the 250-character limit for user names and a check against it.
 */
using System;

namespace Planner.Domain.Security.Users
{
    [Serializable]
    public static class UserConstantsHelper
    {
        public const int NameMaxLength = 250;
        
        public static bool IsNameLongerThanAllowed(string name)
        {
            // Strictly greater than: a 250-character name passes and a 251-character name fails. A
            // null name throws NullReferenceException.
            return name.Length > NameMaxLength;
        }
        
    }
}
