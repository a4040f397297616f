/*
 * Builds a new TaskPrice record for one task person status link from a price element that carries
 * an hour band, payment mode and amount and is tied to a process, task group or resource.
 * ConvertToTaskPrice is the only way out of the element: it stamps the creator and the
 * caller-given time, marks the record not deleted, and gives it a fresh id on every call.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskPriceElement
    {
        public DateTime Date;

        public int HourFrom;

        public int HourTo;

        public string Name;

        public PaymentModeEnum PaymentMode;

        public long PriceInOrer;

        public Guid? ResourceId;

        public Guid? TaskGroupId;

        public Guid? ProcessId;

        /// <summary>
        /// Takes the first set id in the order process, task group, resource; with none set it
        /// yields Guid.Empty.
        /// </summary>
        public Guid PriceComponentSourceEntityId =>
            ProcessId.HasValue
                ? ProcessId.Value
                : TaskGroupId.HasValue
                    ? TaskGroupId.Value
                    : ResourceId ?? default;

        public TaskPrice ConvertToTaskPrice(
            string createdBy, 
            DateTime startTime, 
            DateTime endTime, 
            Guid taskPersonStatusLinkId, 
            DateTime now)
        {
            // For a process price, TaskStartTime and TaskEndTime are stored as null and the passed
            // startTime and endTime are ignored.
            var isProcessPrice = ProcessId.HasValue;

            return new TaskPrice
            {
                CreatedBy = createdBy,
                CreationTime = now,
                DeletedTime = null,
                IsDeleted = 0,
                PaymentMode = (int)PaymentMode,
                PriceInOrer = PriceInOrer,
                PriceIntervalFrom = HourFrom,
                PriceIntervalTo = HourTo,
                ResourceId = PriceComponentSourceEntityId,
                ResourceName = Name,
                TaskEndTime = isProcessPrice
                    ? (DateTime?)null
                    : endTime,
                TaskPersonStatusLinkId = taskPersonStatusLinkId,
                TaskPriceId = Guid.NewGuid(),
                TaskStartTime = isProcessPrice
                    ? (DateTime?)null
                    : startTime
            };
        }
    }
}
