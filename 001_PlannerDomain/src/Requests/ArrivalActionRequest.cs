/*
 * Input for an arrival status change. The constructor fixes the acting user, the task, the person
 * status, the target status and three behaviour flags, and only the class itself can change them
 * later through the private setters. Two optional settings stay publicly settable afterwards.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ArrivalActionRequest
    {
        public ArrivalActionRequest(
            Guid userId,
            Guid taskId,
            Guid personStatusId,
            ArrivalStatusEnum newArrivalStatus,
            bool setNotArrivedToAbsent,
            bool forceUpdate,
            bool isWorkviewCall)
        {
            this.UserId = userId;
            this.TaskId = taskId;
            this.PersonStatusId = personStatusId;
            this.NewArrivalStatus = newArrivalStatus;
            this.SetNotArrivedToAbsent = setNotArrivedToAbsent;
            this.ForceUpdate = forceUpdate;
            this.IsWorkviewCall = isWorkviewCall;
        }

        public Guid UserId { get; private set; }

        public Guid TaskId { get; private set; }

        public Guid PersonStatusId { get; private set; }

        public ArrivalStatusEnum NewArrivalStatus { get; private set; }

        public bool SetNotArrivedToAbsent { get; private set; }

        public bool ForceUpdate { get; private set; }

        public bool IsWorkviewCall { get; private set; }

        /// <summary>
        /// Null means the caller left automatic booking moves unspecified; unlike the
        /// constructor-set values, anyone can change this one after creation.
        /// </summary>
        public bool? AllowAutomaticBookingMove { get; set; }

        public Guid? ReceptionId { get; set; }
    }
}
