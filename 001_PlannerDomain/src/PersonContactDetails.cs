/*
 * Stores one person's mobile number and email address with a permission flag for each channel, and
 * turns those flags into the notification set used when a booking is moved.
 */
using Planner.Domain.Enums;
using Planner.Domain.Enums.Communication;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class PersonContactDetails
    {
        public Guid PersonContactDetailsId { get; set; }
        public Guid PersonStatusId { get; set; }
        public ServiceProviderEnum ServiceProvider { get; set; }
        public string MobileNumber { get; set; }
        public bool AllowTextNotification { get; set; }
        public string EmailAddress { get; set; }
        public bool AllowEmailNotification { get; set; }
        public int TenantId { get; set; }
        /// <summary>
        /// Resource notifications are always included; each allowed channel is OR-ed in. With both
        /// flags true the result is ResourceNotifications | PersonByEmail | PersonBySms.
        /// </summary>
        public NotificationTypeEnum GetNotificationTypesForRebooking()
        {
            NotificationTypeEnum notificationTypes = NotificationTypeEnum.ResourceNotifications;
            if (AllowEmailNotification) notificationTypes |= NotificationTypeEnum.PersonByEmail;
            if (AllowTextNotification) notificationTypes |= NotificationTypeEnum.PersonBySms;
            return notificationTypes;
        }
    }
}
