using System;

namespace Planner.Domain
{
    /// <summary>
    /// Resource Meeting Room Link
    /// </summary>
    [Serializable]
    public class ResourceMeetingRoomLink
    {
        /// <summary>
        /// ResourceMeetingRoomLinkId
        /// </summary>
        public Guid ResourceMeetingRoomLinkId { get; set; }

        /// <summary>
        /// MeetingRoomId
        /// </summary>
        public Guid MeetingRoomId { get; set; }

        /// <summary>
        /// ResourceId
        /// </summary>
        public Guid ResourceId { get; set; }
        
        /// <summary>
        /// SortOrder
        /// </summary>
        public int SortOrder { get; set; }
        
        /// <summary>
        /// MeetingRoom
        /// </summary>
        public Resource MeetingRoom { get; set; }
    }
}
