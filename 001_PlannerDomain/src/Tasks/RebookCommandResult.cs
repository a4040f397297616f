/*
 * Result of rebooking a task person status link: the task, its times and resource, contact and
 * video details, title, address and optional task group.
 */
namespace Planner.Domain.Tasks;

using System;

[Serializable]
public class RebookCommandResult
{
    public Guid TaskPersonStatusLinkId { get; set; }
    public Guid TaskId { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public Guid ResourceId { get; set; }
    public string ResourceName { get; set; }
    public bool InterviewContactShouldCitizenCall { get; set; }
    public string InterviewContactPhoneNumber { get; set; }
    public string VideoConferenceLink { get; set; }
    public string Title { get; set; }
    public Address Address { get; set; }
    public Guid? TaskGroupId { get; set; }
}
