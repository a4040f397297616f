/*
 * Token value and expiry time deserialized from the Auth endpoint's response.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects
{
    public class BearerToken
    {
        public DateTime ExpirationTime;
        public string Value;
    }
}
