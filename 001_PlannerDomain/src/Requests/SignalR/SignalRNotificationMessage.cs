/*
 * Notification sent to a group, made of a group id, a message id, a notification type and one Guid
 * value whose meaning depends on that type.
 */
using System;
using Newtonsoft.Json;
using Planner.Domain.Enums.SignalR;

namespace Planner.Domain.Requests.SignalR
{
    [Serializable]
    public class SignalRNotificationMessage
    {
        [JsonProperty("groupId")]
        public Guid GroupId { get; set; }
        [JsonProperty("messageId")]
        public Guid MessageId { get; set; }
        [JsonProperty("notificationType")]
        public SignalRNotificationType NotificationType { get; set; }
        [JsonProperty("notificationValue")]
        public Guid NotificationValue { get; set; }
    }
}
