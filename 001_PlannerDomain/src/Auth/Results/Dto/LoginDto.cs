/*
 * One way a user can log in: the login id, its LoginType, and the identifier string for that kind
 * of login.
 */
using System;
using Planner.Domain.Auth.Enums;

namespace Planner.Domain.Auth.Results.Dto
{
    [Serializable]
    public class LoginDto
    {
        public Guid LoginId { get; set; }

        public LoginType LoginType { get; set; }

        public string Identifier { get; set; }
    }
}
