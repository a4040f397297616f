/*
 * Identifies who made a change through optional ids (security module user, person status,
 * impersonated person, external user, person group), each paired with its navigation object; the
 * class itself checks none of them.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class RevisionLogUser
    {
        public Guid RevisionLogUserId { get; set; }
        public Guid? SecurityModuleUserId { get; set; }
        public Guid? PersonStatusId { get; set; }
        public Guid? ExternalUserId { get; set; }
        public Guid? ImpersonatedPersonStatusId { get; set; }
        public Guid? PersonGroupId { get; set; }
        public Person ImpersonatedPersonStatus { get; set; }
        public Person PersonStatus { get; set; }
        public ExternalUser ExternalUser { get; set; }
        public PersonGroup PersonGroup { get; set; }
    }
}
