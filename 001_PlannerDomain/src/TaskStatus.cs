/*
 * Serializable task status record with a name, description, external id, status number, and sync
 * and deletion flags. Static Guids identify specific statuses, so code can compare them with
 * TaskStatusId.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskStatus
    {
        /// <summary>
        /// Each id is a static readonly field, created once per process. Code can compare these
        /// against a record's TaskStatusId instead of matching on its Name.
        /// </summary>
        public static readonly Guid CalledTaskStatusId = new Guid("DE3BF7FC-AF3A-E011-9686-00215E408DEA");
        public static readonly Guid CancelledTaskStatusId = new Guid("DF3BF7FC-AF3A-E011-9686-00215E408DEA");
        public static readonly Guid CreatedTaskStatusId = new Guid("CECDE2FB-F8F7-4CB2-9615-B3932BABE138");
        public static readonly Guid OutOfOfficeTaskStatusId = new Guid("54F66AB0-48B5-4E65-91B0-1D8DB591580C");
        public static readonly Guid BusyTaskStatusId = new Guid("A0837A09-8DE0-4A8C-880C-4B1845F373FD");
        public static readonly Guid FreeTaskStatusId = new Guid("AB622124-961F-44D9-B1BF-6B10FBA5ACB8");
        public static readonly Guid TentativeTaskStatusId = new Guid("6AA26766-3557-4651-B6F6-94ECC446DC29");

        public Guid TaskStatusId { get; set; }
        public bool Deleted { get; set; }
        public string Description { get; set; }
        public int? ExternalId { get; set; }
        public string Name { get; set; }
        public bool Sync { get; set; }
        public int Status { get; set; }
    }
}
