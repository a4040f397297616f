/*
 * Serializable calendar sync record for one resource within a tenant. It holds whether its Outlook
 * calendar should sync, the date and message of an error, a deleted flag, the last full sync date
 * and the latest date checked for old appointments.
 */
using System;

namespace Planner.Domain.ResourcesForCalendarSync
{
    [Serializable]
    public class ResourceForCalendarSync
    {
        public Guid ResourceForCalendarSyncId { get; set; }
        public Guid ResourceId { get; set; }
        public bool ShouldSyncOutlookCalendar { get; set; }
        public int TenantId { get; set; }
        public DateTime? ErrorDate { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? LastFullSyncDate { get; set; }
        public DateTime? LatestDateCheckedForOldAppointments { get; set; }
    }
}
