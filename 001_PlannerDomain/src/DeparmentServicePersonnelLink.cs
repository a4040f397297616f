/*
 * Serializable link row tying one service-personnel id to one department, under its own Guid key.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DeparmentServicePersonnelLink
    {
        public Guid DepartmentServicePersonnelLinkId { get; set; }
        public Guid ServicePersonnelId { get; set; }
        public Guid DepartmentId { get; set; }
    }
}
