/*
 * Wraps a single integration unit id.
 */
using System;

namespace Planner.Domain.Requests.IntegrationUnit
{
    [Serializable]
    public class IntegrationUnitRequest
    {
        public Guid IntegrationUnitId { get; set; }
    }
}
