namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

/// <summary>
/// Message sent to trigger WFP sync for all tasks of a patient citizen.
/// </summary>
[Serializable]
public class SyncPatientEventsToWfpMessage
{
    /// <summary>
    /// CPR number (civil registration number) of the patient.
    /// </summary>
    public string Cpr { get; set; }

    /// <summary>
    /// Optional cutoff date for the events to sync. Null = all events.
    /// </summary>
    public DateTime? UntilDate { get; set; }
}
