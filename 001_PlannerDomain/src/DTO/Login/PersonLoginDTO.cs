/*
 * Login state of a person: status id, email, online username and account-active flag, stored
 * password salt and hash, failed attempt count, last attempt time, and a LoginErrorEnum value.
 */
using System;
using Planner.Domain.Enums.Login;

namespace Planner.Domain.DTO.Login
{
    [Serializable]
    public class PersonLoginDTO
    {
        public Guid PersonStatusId { get; set; }
        public string EmailAddress { get; set; }
        public string OnlineUserName { get; set; }
        public bool OnlineAccountActive { get; set; }
        public string OnlinePasswordSalt { get; set; }
        public string OnlinePasswordHash { get; set; }
        public int FailedLoginAttempts { get; set; }
        public DateTime? LastLoginAttempt { get; set; }
        public LoginErrorEnum LoginErrorType { get; set; }
    }
}
