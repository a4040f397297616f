/*
 * Pairs an integer connector type id with its display name.
 */
using System;

namespace Planner.Domain.Communication
{
    [Serializable]
    public class ConnectorType
    {
        public int ConnectorTypeId { get; set; }

        public string Name { get; set; }
    }
}
