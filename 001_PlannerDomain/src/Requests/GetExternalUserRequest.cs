/*
 * Bundles the external identifier, organisation id, user type and include options needed to look
 * up one external user. All four are set through the constructor and are read-only after it.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// Request class for getting an ExternalUser
    /// </summary>
    [Serializable]
    public class GetExternalUserRequest
    {
        /// <summary>
        /// Values are stored as given, so a null identifier or a null include request passes
        /// straight through to whatever reads this request.
        /// </summary>
        public GetExternalUserRequest(string externalIdentifier, Guid externalOrganisationId, ExternalUserTypeEnum externalUserType, ExternalUserIncludeRequest includeRequest)
        {
            ExternalIdentifier = externalIdentifier;
            ExternalOrganisationId = externalOrganisationId;
            IncludeRequest = includeRequest;
            ExternalUserType = externalUserType;
        }

        /// <summary>
        /// The external identifier such as cpr, obo-nr, ssn etc
        /// </summary>
        public string ExternalIdentifier { get;  }
        /// <summary>
        /// The organsitation id that the user should be matched on
        /// </summary>
        public Guid ExternalOrganisationId { get; }
        /// <summary>
        /// The type of ExternalUser that needs to be fetched. Focuses the search a lot
        /// </summary>
        public ExternalUserTypeEnum ExternalUserType { get; }
        /// <summary>
        /// Include request for the external user
        /// </summary>
        public ExternalUserIncludeRequest IncludeRequest { get; }
    }
}
