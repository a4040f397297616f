/*
 * Carries the details of one note: its identifier, creation and change stamps, the person's name
 * and civil registration identifier, a cancellation cause type name, and the content.
 */
using System;

namespace Planner.Domain.Notes
{
  [Serializable]
  public class NoteDetailsResponse
  {
    public Guid NoteId { get; set; }

    public DateTime CreationTime { get; set; }

    public string CreatedBy { get; set; }

    public DateTime ChangedTime { get; set; }

    public string ChangedBy { get; set; }

    public string PersonName { get; set; }

    public string PersonCivilRegistrationIdentifier { get; set; }

    public string CancellationCauseTypeName { get; set; }

    public string Content { get; set; }
  }
}
