/*
 * Holds one row of a note list: identifier, creation and change stamps, person name, civil
 * registration identifier and content, without the cancellation cause that the details shape has.
 */
using System;

namespace Planner.Domain.Notes
{
  [Serializable]
  public class NoteListItem
  {
    public Guid NoteId { get; set; }

    public DateTime CreationTime { get; set; }

    public string CreatedBy { get; set; }

    public DateTime ChangedTime { get; set; }

    public string ChangedBy { get; set; }

    public string PersonName { get; set; }

    public string CivilRegistrationIdentifier { get; set; }

    public string Content { get; set; }
  }
}
