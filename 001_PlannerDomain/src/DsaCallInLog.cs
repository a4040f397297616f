/*
 * Serializable log entry, stamped by LogTs, of a call-in for a person status and task type,
 * optionally with a variant and district. It records whether an available time existed.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class DsaCallInLog
    {
        public Guid DsaCallInNoAvailableTimesLogId { get; set; }
        public Guid PersonStatusId { get; set; }
        public Guid TaskTypeId { get; set; }
        public Guid? TaskTypeVariantId { get; set; }
        public Guid? DistrictId { get; set; }
        public DateTime LogTs { get; set; }
        public Person PersonStatus { get; set; }
        public TaskType TaskType { get; set; }
        public TaskTypeVariant TaskTypeVariant { get; set; }
        public District District { get; set; }
        public bool DidHaveAvailableTime { get; set; }
    }
}
