/*
 * Pairs a task-person link identifier and its role type with the full Person entity.
 */
using System;


namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskPersonStatusLinkDto
    {
        public Guid TaskPersonStatusLinkId { get; set; }

        public Planner.Domain.Person Person { get; set; }

        public Guid TaskPersonStatusLinkRoleTypeId { get; set; }

    }
}
