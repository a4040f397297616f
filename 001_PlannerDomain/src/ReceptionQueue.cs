/*
 * Serializable reception queue with a prefix, a number range and a digit count, linked to a
 * Reception and to task groups. The constructor fills the link list so that the computed offer
 * count works on a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain
{
    [Serializable]
    public class ReceptionQueue
    {
        public ReceptionQueue()
        {
            ReceptionQueueTaskGroupLinks = new List<ReceptionQueueTaskGroupLink>();
        }

        public Guid ReceptionQueueId { get; set; }
        public Guid ReceptionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Prefix { get; set; }
        public int StartNumber { get; set; }
        public int EndNumber { get; set; }
        public int Digits { get; set; }
        public bool IsDeleted { get; set; }
        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Counts links whose TaskGroup is loaded and not deleted; an unloaded TaskGroup gives
        /// null, which is not false, so that link is skipped.
        /// </summary>
        public int NumberOfOnlineOffersConnected => 
            ReceptionQueueTaskGroupLinks.Count(rtl => rtl.TaskGroup?.IsDeleted == false);

        public Planner.Domain.Reception.Reception Reception { get; set; }
        public List<ReceptionQueueTaskGroupLink> ReceptionQueueTaskGroupLinks { get; set; }
    }
}
