/*
 * Serializable external organisation identified by an int type and an organisation code.
 */
using System;

namespace Planner.Domain
{

    [Serializable]
    public class ExternalOrganisation
    {
        public Guid ExternalOrganisationId { get; set; }
        public int OrganisationType { get; set; }
        public string OrganisationCode { get; set; }
    }
}
