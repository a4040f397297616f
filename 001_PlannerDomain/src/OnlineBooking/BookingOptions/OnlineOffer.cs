/*
 * Presents one bookable online offer to the booking flow. It holds the name, description,
 * durations to choose from, department, address, meeting-mode flags, rules for a message to the
 * caseworker, whether relatives may join, a days-ahead count and the task type. Every value
 * arrives through the single constructor and is stored as given.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.OnlineOffers;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  /// <summary>
  /// Shares its name with the OnlineOffer in Planner.Domain.OnlineOffers. Inside this namespace the
  /// simple name resolves to this class, not to the imported one.
  /// </summary>
  [Serializable]
  public class OnlineOffer
  {
    /// <summary>
    /// Eight of the parameters are adjacent bools, and isMobileMeeting comes before isVideoMeeting.
    /// A positional call that swaps two of them still compiles, so named arguments keep the flags
    /// matched.
    /// </summary>
    public OnlineOffer(
      Guid id,
      string name,
      string description,
      List<Duration> durations,
      Department department,
      string address,
      bool isCommon,
      bool isMessageForCaseworkerMandatory,
      string messageForCaseworkerDescription,
      bool allowMessageForCaseworker,
      bool isMobileMeeting,
      bool isVideoMeeting,
      bool isPhoneNumberRequired,
      bool allowRelatives,
      int daysInFuture,
      Guid taskTypeId)
    {
      this.OnlineOfferId = id;
      this.Name = name;
      this.Description = description;
      // Stores the caller's list reference, not a copy, so later changes the caller makes to that
      // list show through here.
      this.Durations = durations;
      this.Department = department;
      this.Address = address;
      this.IsCommon = isCommon;
      this.IsMessageForCaseworkerMandatory = isMessageForCaseworkerMandatory;
      this.MessageForCaseworkerDescription = messageForCaseworkerDescription;
      this.AllowMessageForCaseworker = allowMessageForCaseworker;
      this.IsVideoMeeting = isVideoMeeting;
      this.IsMobileMeeting = isMobileMeeting;
      this.IsPhoneNumberRequired = isPhoneNumberRequired;
      this.AllowRelatives = allowRelatives;
      this.DaysInFuture = daysInFuture;
      this.TaskTypeId = taskTypeId;
    }

    public Guid OnlineOfferId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public List<Duration> Durations { get; set; }
    public Department Department { get; set; }
    public string Address { get; set; }
    public bool IsCommon { get; set; }
    public bool IsMessageForCaseworkerMandatory { get; set; }
    public string MessageForCaseworkerDescription { get; set; }
    public bool AllowMessageForCaseworker { get; set; }
    public bool IsVideoMeeting { get; set; }
    public bool IsMobileMeeting { get; set; }
    public bool IsPhoneNumberRequired { get; set; }
    public bool AllowRelatives { get; set; }
    public int DaysInFuture { get; set; }
    public Guid TaskTypeId { get; set; }
  }
}
