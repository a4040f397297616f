/*
 * A meeting note's creation time, type and content, where Type is a free string.
 */
using System;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class PersonMeetingNotesQueryResult
{
    public DateTime CreationTime { get; set; }
    public string Type { get; set; }
    public string Content { get; set; }
}
