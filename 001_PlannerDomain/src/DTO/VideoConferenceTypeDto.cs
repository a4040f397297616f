/*
 * Carries a video conference type's identifier and name.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class VideoConferenceTypeDto
    {
        public Guid VideoConferenceTypeId { get; set; }

        public string Name { get; set; }
    }
}
