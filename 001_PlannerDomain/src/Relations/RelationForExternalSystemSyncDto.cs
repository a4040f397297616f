/*
 * Builds the payload sent to an external system's API when a relation is synced. Dates, comments
 * and the show flag come from a Relation, and name and contact details come from a Resource. The
 * relation type's numeric identifier and the resource's external id arrive as separate arguments.
 * Each optional string goes through one private helper, which turns blank text into null before it
 * is stored.
 */
using System;

namespace Planner.Domain.Relations
{
    [Serializable]
    // This is a DTO made specifically for sending a request to the QUADAZA api, a similar DTO may exist in other parts of the system that has the same purpose.
    public class RelationForExternalSystemSyncDto
    {
        public Guid RelationExternalId { get; set; }
        public int RelationTypeExternalId { get; set; }
        public DateTime StartDate { get; set; }
        #nullable enable
        public DateTime? EndDate { get; set; }
        public string? CommentToCitizen { get; set; }
        public string? CommentToCaseworker { get; set; }
        public bool ShowRelationInJobnet { get; set; }
        public string? ResourceExternalId { get; set; }
        public string? AlternativeResourceExternalId { get; set; }
        public string ResourceName { get; set; }
        public string? ResourceEmail { get; set; }
        public string? ResourcePhone { get; set; }
        public string? ResourceTelephone { get; set; }
        #nullable disable

        #region Constructors
        /// <summary>
        /// AlternativeResourceExternalId and ResourceTelephone are not set here and stay null.
        /// ResourceName is copied as is, without the blank-to-null step.
        /// </summary>
        public RelationForExternalSystemSyncDto(Resource resource, Relation relation, int relationTypeIdentifier, string resourceExternalId)
        {
            RelationTypeExternalId = relationTypeIdentifier;
            StartDate = relation.StartDate;
            EndDate = relation.EndDate;
            CommentToCitizen = ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(relation.CommentToCitizen);
            CommentToCaseworker = ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(relation.CommentToCaseworker);
            ShowRelationInJobnet = relation.ShowRelationInJobnet;
            ResourceName = resource.Name;
            ResourceExternalId = ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(resourceExternalId);
            ResourceEmail = ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(resource.Email);
            ResourcePhone = ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(resource.Phone);
            // If the relation has no external id, RelationExternalId keeps Guid.Empty.
            if (relation.RelationExternalId.HasValue)
            {
                RelationExternalId = relation.RelationExternalId.Value;
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only input all become null, so "  " gives null, while " a "
        /// is returned unchanged with its spaces.
        /// </summary>
        private static string ReplaceEmptyStringWithNullBecauseOfQuadazaApiValidation(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }

        public RelationForExternalSystemSyncDto()
        {
        }
        #endregion
    }
}
