/*
 * Holds a person's mobile and email contact details with consent flags for each, and works out
 * which channels can be used.
 */
using System;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.PersonStatusContactDetails
{
  /// <summary>
  /// Aggregate dto containing mobile and email specific contact information in addition to preference bool flags.
  /// </summary>
  [Serializable]
  public class PersonContactDetailsDto
  {
    public string MobileNumber { get; set; }

    public bool AllowTextNotification { get; set; }

    public string EmailAddress { get; set; }

    public bool AllowEmailNotification { get; set; }

    /// <summary>
    /// Needs both consent and a non-empty number. For example, consent true with an empty number
    /// gives false.
    /// </summary>
    public bool CanReceiveSms => AllowTextNotification && !string.IsNullOrEmpty(MobileNumber);

    public bool CanReceiveEmail => AllowEmailNotification && !string.IsNullOrEmpty(EmailAddress);


    /// <summary>
    /// Starts from ResourceNotifications and adds the email and SMS flags by consent alone. Unlike
    /// CanReceiveSms and CanReceiveEmail, it does not check that an address or number is present.
    /// With both consents true, the result combines all three flags.
    /// </summary>
    public NotificationTypeEnum GetNotificationTypesForRebooking()
    {
      var notificationTypes = NotificationTypeEnum.ResourceNotifications;
      
      if (this.AllowEmailNotification == true)
      {
        notificationTypes |= NotificationTypeEnum.PersonByEmail;
      }
      
      if (this.AllowTextNotification == true)
      {
        notificationTypes |= NotificationTypeEnum.PersonBySms;
      }
      
      return notificationTypes;
    }
  }
}
