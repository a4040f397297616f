/*
 * Names a participant's person status and its optional role type.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskParticipantDto
    {
        public Guid PersonStatusId { get; set; }

        public Guid? TaskPersonStatusLinkRoleTypeId { get; set; }
    }
}
