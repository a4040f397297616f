using System;

namespace Planner.Domain.PersonStatusUnemploymentEnrollments
{
  /// <summary>
  /// Response message containing the specifically queried PersonStatusUnemploymentEnrollment with given identifier.
  /// </summary>
  [Serializable]
  public class PersonUnemploymentEnrollmentByPersonStatusIdResult
  {
    /// <summary>
    /// Wraps the single enrollment found for a person status id; the enrollment may be null when
    /// none was found.
    /// </summary>
    public PersonUnemploymentEnrollmentByPersonStatusIdResult(
      PersonStatusUnemploymentEnrollment personStatusUnemploymentEnrollment)
    {
      this.PersonStatusUnemploymentEnrollment = personStatusUnemploymentEnrollment;
    }
    
    /// <summary>
    /// Read-only after construction, so the result cannot be swapped once returned.
    /// </summary>
    public PersonStatusUnemploymentEnrollment PersonStatusUnemploymentEnrollment { get; }
  }
}
