using System;

namespace Planner.Domain.Persons
{
  /// <summary>
  /// Core person fields with contact data and the two notification consent flags.
  /// </summary>
  [Serializable]
  public class PersonBaseDto
  {
    public Guid PersonStatusId { get; set; }

    public string Cpr { get; set; }

    /// <summary>
    /// This field is required but will be searched for "IntialName" in WFP update operations.
    /// </summary>
    public string GivenName { get; set; }

    public string MiddleName { get; set; }

    public string SurName { get; set; }

    public string EmailAddress { get; set; }

    public string OnlineUserName { get; set; }

    public string MobileNumber { get; set; }

    /// <summary>
    /// These flags record consent only; a missing number or address still blocks sending.
    /// </summary>
    public bool AllowTextNotification { get; set; }

    public bool AllowEmailNotification { get; set; }
  }
}
