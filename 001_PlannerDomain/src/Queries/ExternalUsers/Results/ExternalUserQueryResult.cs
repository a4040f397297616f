/*
 * Pairs an external user id with a revision log user id.
 */
using System;

namespace Planner.Domain.Queries.ExternalUsers.Results;

[Serializable]
public class ExternalUserQueryResult
{
    public Guid ExternalUserId { get; set; }

    public Guid RevisionLogUserId { get; set; }
}
