using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// One person row in search results, mixing ids, contact details and flattened text for
    /// display.
    /// </summary>
    [Serializable]
    public class PersonSearchDto
    {
        public Guid PersonStatusId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Null when the person has no recorded preference, which is distinct from an explicit
        /// false.
        /// </summary>
        public bool? AllowEmailNotification { get; set; }

        public bool? AllowTextNotification { get; set; }

        public string OnlineUserName { get; set; }

        public string CivilRegistrationIdentifier { get; set; }

        /// <summary>
        /// Person name, i.e. concatenation of given name and last name.
        /// </summary>
        public string PersonName { get; set; }

        public string MobileNumber { get; set; }

        public string EmailAddress { get; set; }

        /// <summary>
        /// Person street name, city name, and person zip code
        /// </summary>
        public string PersonAddress { get; set; }

        /// <summary>
        /// Concatenation of the persons associated internal relations, e.g. 1, 3, 4, 5, 7, 11, ...
        /// </summary>
        public string InternalRelations { get; set; }
        /// <summary>
        /// Group names and group ids are separate lists; callers should fill both in the same
        /// order.
        /// </summary>
        public List<string> GroupMemberships { get; set; }
        public List<Guid> GroupMembershipsId { get; set; }
        /// <summary>
        /// Date and id of the person's last task; both null when none exists.
        /// </summary>
        public DateTime? LastTaskDate  { get; set; }
        public Guid? LastTaskId { get; set; }

        public DateTime? NextDeadlineDate  { get; set; }

        public ServiceProviderEnum  ServiceProvider { get; set; }
    }
}
