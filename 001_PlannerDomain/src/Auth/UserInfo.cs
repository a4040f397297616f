/*
 * Serializable user display data: a full name plus MitID-professional and book-on-behalf flags.
 */
using System;

namespace Planner.Domain.Auth
{
    [Serializable]
    public class UserInfo
    {
        public bool IsMitIdProfessional { get; set; }

        public string FullName { get; set; }

        public bool IsBookOnBehalf { get; set; }
    }
}
