/*
 * One revision log entry: a string id, date, event type, task number, user, and nullable task and
 * task status ids.
 */
using System;

namespace Planner.Domain.Queries.Person.Results;

[Serializable]
public class PersonRevisionLogsQueryResult
{
    public string RevisionLogId { get; set; }
    public DateTime Date { get; set; }
    public string EventType { get; set; }
    public string TaskNumber { get; set; }
    public Guid? TaskId { get; set; }
    public Guid? TaskStatusId { get; set; }
    public string User { get; set; }
}
