/*
 * Serializable join of a department and a connector by their ids alone.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentConnectorLink
    {
        public Guid DepartmentId { get; set; }
        public Guid ConnectorId { get; set; }
    }
}
