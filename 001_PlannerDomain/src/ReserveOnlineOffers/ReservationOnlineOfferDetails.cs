/*
 * Flattens a task group, which must not be null, into a name, date range, default duration in
 * whole minutes and reporting time.
 */
using System;

namespace Planner.Domain.ReserveOnlineOffers
{
    [Serializable]
    public class ReservationOnlineOfferDetails
    {
        public ReservationOnlineOfferDetails(TaskGroup taskGroup)
        {
            this.Name = taskGroup.Name;
            this.StartDate = taskGroup.StartDate;
            this.EndDate = taskGroup.EndDate;
            // A missing duration becomes TimeSpan.Zero, giving 0; the int cast drops fractions, so
            // 90.5 minutes gives 90.
            this.DefaultDurationInMinutes = (int) taskGroup.DefaultDuration.GetValueOrDefault().TotalMinutes;
            // A missing report time becomes 0.
            this.ReportingTime = taskGroup.ReportTime.GetValueOrDefault(0);
        }

        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int DefaultDurationInMinutes { get; set; }
        public int ReportingTime { get; set; }
    }
}
