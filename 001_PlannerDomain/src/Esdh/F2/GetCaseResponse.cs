/*
 * Serializable case result with name, number, application date, numeric ids and the participant
 * list.
 */
using System.Collections.Generic;
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class GetCaseResponse
{
    /// <summary>
    /// Starts as an empty list, so a response without participants still has a non-null collection.
    /// </summary>
    public IReadOnlyCollection<IExternalParticipant> Participants { get; set; } = new List<IExternalParticipant>();
    public string CaseName { get; set; }
    public string CaseNumber { get; set; }
    public DateTime ApplicationDate { get; set; }
    public long CaseId { get; set; }
    public long RecordId { get; set; }
    public long RecordNumber { get; set; }
}
