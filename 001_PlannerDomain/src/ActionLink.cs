/*
 * Holds an issued link of an enum-given kind for a person, with its issue and optional expiry
 * times, a used flag and a redirect URL.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class ActionLink
    {
        /// <summary>
        /// PersonStatus starts as an empty Person, so it is not null after construction, but
        /// PersonStatusId is not taken from it.
        /// </summary>
        public ActionLink()
        {
            this.PersonStatus = new Person();
        }

        public Guid ActionLinkId { get; set; }
        public Person PersonStatus { get; set; }

        public ActionLinkTypeEnum ActionLinkType { get; set; }
        public DateTime IssuedOn { get; set; }
        public DateTime? ExpiresOn { get; set; }
        public bool IsUsed { get; set; }
        public string AfterActionRedirectUrl { get; set; }
        public Guid PersonStatusId { get; set; }


    }
}
