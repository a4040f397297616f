/*
 * One occurrence of a recurring task: its start, optional end, original start and busy status.
 */
namespace Planner.Domain.Tasks;

using System;
using Planner.Domain.Enums.Synchronization;

[Serializable]
public class TaskOccurrenceDto
{
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public DateTime? OriginalStartDate { get; set; }
    public BusyStatus BusyStatus { get; set; }
}
