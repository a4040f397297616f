/*
 * Carries a user's data for synchronization: names, contact details, initials, enabled state,
 * external role ids, one link per external system, a login, external departments, a tombstone flag
 * and a white-time booking flag. SyncLoginDto, declared below, pairs a login identifier with its
 * LoginType.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Auth.Enums;
using Planner.Domain.Enums;

namespace Planner.Domain.Security.Users
{
    [Serializable]
    public class SyncUserDto
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Phone { get; set; }

        public bool IsEnabled { get; set; }

        public string Email { get; set; }

        public string Initials { get; set; }

        public IReadOnlyCollection<string> RolesExternalId { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Starts empty. Dictionary keys keep at most one link per external system.
        /// </summary>
        public Dictionary<ExternalSystemEnum, string> ExternalSystemLinks { get; set; } = new();

        public SyncLoginDto Login { get; set; }

        public SyncExternalDepartmentsDto ExternalDepartments { get; set; }

        public bool ShouldTombstone { get; set; }

        /// <summary>
        /// Defaults to true, so a payload that never sets it keeps white-time booking allowed.
        /// </summary>
        public bool AllowWhiteTimeBooking { get; set; } = true;

        public string GetFullName()
        {
            // Joins the names with one space, then trims. FirstName "Jo" with a null LastName
            // gives "Jo", not "Jo ". Two null names give an empty string.
            return $"{FirstName} {LastName}".Trim();
        }
    }

    [Serializable]
    public class SyncLoginDto
    {
        public string Identifier { get; set; }

        public LoginType LoginType { get; set; }
    }
}
