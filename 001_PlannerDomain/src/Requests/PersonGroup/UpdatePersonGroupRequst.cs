/*
 * Wraps a PersonGroup for update together with the AdUser string and some options. The constructor
 * fixes every value, and all of them are read-only afterwards.
 */
using System;

namespace Planner.Domain.Requests.PersonGroup
{
    [Serializable]
    public class UpdatePersonGroupRequst
    {
        /// <summary>
        /// Both include flags default to off and contact persons default to required. A caller that
        /// passes only the group and the user therefore asks for no extra links.
        /// </summary>
        public UpdatePersonGroupRequst(Domain.PersonGroup personGroup, string adUser, bool includePersonGroupPersonStatusLinks = false, bool includePersonGroupAttributeLinks = false, bool areContactPersonsRequired = true)
        {
            PersonGroup = personGroup;
            AdUser = adUser;
            IncludePersonGroupPersonStatusLinks = includePersonGroupPersonStatusLinks;
            IncludePersonGroupAttributeLinks = includePersonGroupAttributeLinks;
            AreContactPersonsRequired = areContactPersonsRequired;

        }

        public Domain.PersonGroup PersonGroup { get; }
        public string AdUser { get; }
        public bool IncludePersonGroupPersonStatusLinks { get; }
        public bool IncludePersonGroupAttributeLinks { get; }

        public bool AreContactPersonsRequired { get; }

    }
}
