/*
 * Holds one row of a person overview: identity and name, consumed benefit hours, an optional
 * enrollment date, task type and variant, and district.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DsaCallInNoAvailableTimesOverviewDto
    {
        public string Cpr { get; set; }
        public string FullPersonName { get; set; }
        public decimal UnemploymentBenefitHoursConsumed { get; set; }
        public DateTime? EnrollmentDate { get; set; }
        public string TaskTypeName { get; set; }
        public string TaskTypeVariantName { get; set; }
        public string DistrictName { get; set; }
    }
}
