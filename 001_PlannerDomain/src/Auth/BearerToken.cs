/*
 * Serializable access token text together with its expiry time.
 */
using System;

namespace Planner.Domain.Auth
{
    [Serializable]
    public class BearerToken
    {
        public string Value { get; set; }

        public DateTime ExpirationTime { get; set; }
    }
}
