/*
 * Minimal view of a task person status link for communication: its ids, its role type and whether
 * communication is disabled.
 */
namespace Planner.Domain.TaskPersonStatusLinks;

using System;

[Serializable]
public class TaskPersonStatusLinkForCommunication : object
{
    public Guid TaskPersonStatusLinkId { get; set; }
    public Guid PersonStatusId { get; set; }
    public Guid TaskPersonStatusLinkRoleTypeId { get; set; }
    public bool IsCommunicationDisabled { get; set; }
}
