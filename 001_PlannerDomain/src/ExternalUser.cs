/*
 * Serializable external user with name, identifier, email and type, optionally belonging to an
 * external organisation and linked to a revision-log user.
 */
using Planner.Domain.Enums;

using System;

namespace Planner.Domain
{
    [Serializable]
    public class ExternalUser
    {
        public Guid ExternalUserId { get; set; }
        public string Name { get; set; }
        public string ExternalIdentifier { get; set; }
        public string Email { get; set; }
        public ExternalUserTypeEnum ExternalUserType { get; set; }
        public Guid? ExternalOrganisationId { get; set; }

        public ExternalOrganisation ExternalOrganisation { get; set; }
        public RevisionLogUser RevisionLogUser { get; set; }
    }
}
