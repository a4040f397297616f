/*
 * Describes a meeting room with its department identifiers and department names. The names are
 * exposed as a read-only collection.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class MeetingRoomDto
    {
        public Guid MeetingRoomId { get; set; }

        public string Name { get; set; }

        public List<Guid> DepartmentIds { get; set; }

        public IReadOnlyCollection<string> DepartmentNames { get; set; }

    }
}
