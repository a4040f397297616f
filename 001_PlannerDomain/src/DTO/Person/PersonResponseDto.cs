using Planner.Domain.Persons;
using System;

namespace Planner.Domain.DTO.Person
{
    /// <summary>
    /// Output model for person.
    /// </summary>
    [Serializable]
    public class PersonResponseDto
    {
        /// <summary>
        /// The Cpr number of the person.
        /// </summary>
        public string Cpr { get; set; }

        /// <summary>
        /// The given name of the person.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// The middle name of the person.
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// The last name of the person.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// The email of the person.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// The person status id.
        /// </summary>
        public Guid PersonStatusId { get; set; }

        /// <summary>
        /// The user name.
        /// </summary>
        public string OnlineUsername { get; set; }

        /// <summary>
        /// A mobile number that is used to register offline notifications.
        /// </summary>
        public string MobileNumber { get; set; }

        /// <summary>
        /// User choice to enable email notification.
        /// </summary>
        public bool? AllowEmailNotification { get; set; }

        /// <summary>
        /// User choice to enable text notification.
        /// </summary>
        public bool? AllowTextNotification { get; set; }

        /// <summary>
        /// The address of the person.
        /// </summary>
        public PersonAddressDto PersonAddress { get; set; }
    }
}
