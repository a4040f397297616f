/*
 * SignalR notification payload in which GroupName is a Guid rather than text, paired with a Guid
 * value and a notification type.
 */
using Planner.Domain.Enums.SignalR;
using System;

namespace Planner.Domain.DTO.SignalR
{
    [Serializable]
    public class NotifyByGroupNameDto
    {
        public Guid GroupName { get; set; }
        public Guid NotifyValue { get; set; }
        public SignalRNotificationType SignalRNotificationType { get; set; }
    }
}
