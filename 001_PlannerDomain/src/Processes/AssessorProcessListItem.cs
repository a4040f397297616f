using System;
using Planner.Domain.ValueTypes;

namespace Planner.Domain.Processes
{
  /// <summary>
  /// List row for an assessor's view of one process, carrying applicant identity, signature data,
  /// test periods and the latest booking.
  /// </summary>
  [Serializable]
  public class AssessorProcessListItem
  {
    public Guid ProcessId { get; set; }

    public string ProcessName { get; set; }

    public string ProcessStatus { get; set; }

    public string ProcessStatusExternalId { get; set; }

    public Guid ApplicantId { get; set; }

    public string ApplicantName { get; set; }

    public string ApplicantCivilRegistrationIdentifier { get; set; }

    /// <summary>
    /// Contains the unmodified, base 64 encoded signature meta data for the applicant listed in the process.
    /// As of the time of writing, all applicant signature data is stored in JSON:
    /// 
    /// {
    ///  data: "str_the_signature_as_a_base_64_string",
    ///  fileName: "str_a_file_name",
    ///  type: "PDF"|"PIC" local: bool // whether it was a local uploaded file or from a KMD signing program
    /// }
    /// 
    /// </summary>
    public string ApplicantSignature { get; set; }

    /// <summary>
    /// Theory and practical test periods are kept apart so each kind can be shown and booked
    /// separately; either array may be null.
    /// </summary>
    public Period[] TheoryTests { get; set; }

    public Period[] PracticalTests { get; set; }

    /// <summary>
    /// CanBook and HasPendingCancellation are flags set by the producer of this item; nothing here
    /// derives them.
    /// </summary>
    public bool CanBook { get; set; }

    public bool HasPendingCancellation { get; set; }

    /// <summary>
    /// Even if a booking has been booked, the process will not be progressed until the applicant signs the booking.
    /// If a booking has on been booked, this property still can be null.
    /// </summary>
    public Booking LatestBooking { get; set; }
  }
}
