/*
 * One login of a user: a numeric login type, an identifier string and the login's own id.
 */
using System;

namespace Planner.Domain.Security.Users
{
    [Serializable]
    public class Login
    {
        public  int LoginTypeId { get; set; }
        public  string Identifier { get; set; }
        public Guid LoginId { get; set; }

    }
}
