using System;

namespace Planner.Domain.Requests
{
    /// <summary>
    /// A request object for rebooking person on a common meeting along with an optional note, which con contain
    /// addtional information as to why a person has been rebooked onto this common meeting.
    /// </summary>
    [Serializable]
    public class RebookPersonOnCommonMeetingNoteRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether a note should be created.
        /// </summary>
        public bool ShouldCreateNote { get; set; }

        /// <summary>
        /// Gets or sets the logged in task.
        /// </summary>
        public Guid TaskId { get; set; }

        /// <summary>
        /// Gets or sets the person status id
        /// </summary>
        public Guid PersonStatusId { get; set; }

        /// <summary>
        /// Gets or sets the content
        /// </summary>
        public string Content { get; set; }
    }
}
