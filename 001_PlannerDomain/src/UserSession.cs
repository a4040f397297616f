/*
 * Serializable session record pairing a session id with a user identifier and a login time.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class UserSession
    {
        public Guid SessionId { get; set; }
        public string UserIdent { get; set; }
        public DateTime TimeForLogin { get; set; }
    }
}
