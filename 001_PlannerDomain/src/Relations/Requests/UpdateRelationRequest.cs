/*
 * Adds nothing to the base, so an update carries only the shared relation fields.
 */
using System;

namespace Planner.Domain.Relations.Requests
{
    [Serializable]
    public class UpdateRelationRequest : BaseRelationRequest
    {

    }
}
