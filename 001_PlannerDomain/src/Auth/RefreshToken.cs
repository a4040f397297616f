/*
 * Refresh token record: id, subject, client id, issue and expiry times, and the protected ticket
 * string.
 */
using System;

namespace Planner.Domain.Auth
{
    [Serializable]
    public class RefreshToken
    {
        public string Id { get; set; }

        public string Subject { get; set; }

        public string ClientId { get; set; }

        public DateTime IssuedUtc { get; set; }

        public DateTime ExpiresUtc { get; set; }

        public string ProtectedTicket { get; set; }
    }
}
