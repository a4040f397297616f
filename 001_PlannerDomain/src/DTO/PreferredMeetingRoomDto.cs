/*
 * Describes a meeting room linked to a resource, with a sort order and the room's departments.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PreferredMeetingRoomDto
    {
        public Guid ResourceMeetingRoomLinkId { get; set; }

        public Guid MeetingRoomId { get; set; }

        public Guid ResourceId { get; set; }

        public string Name { get; set; }


        public int SortOrder { get; set; }

        public List<Guid> DepartmentIdsForMeetingRoom { get; set; }

        public IReadOnlyCollection<string> DepartmentNames { get; set; }

        /// <summary>
        /// Counts the department names, so three names give 3. It throws a NullReferenceException
        /// if DepartmentNames was never set.
        /// </summary>
        public int DepartmentsNo => DepartmentNames.Count;

    }
}
