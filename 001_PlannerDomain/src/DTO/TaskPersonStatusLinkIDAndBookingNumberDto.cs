/*
 * Pairs a task number with a task-person link identifier as public fields.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskPersonStatusLinkIDAndBookingNumberDto
    {
        public string TaskNumber;
        public Guid TaskPersonStatusLinkID;
    }
}
