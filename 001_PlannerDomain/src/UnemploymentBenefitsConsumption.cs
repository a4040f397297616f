/*
 * Serializable snapshot of a person's unemployment benefits use as of a calculation date. It holds
 * decimal hours consumed and remaining, a grading date, an optional account opening date, a
 * payment month as text, a benefits period form and audit fields. The record is tied to its person
 * by PersonStatusId and the Person property.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class UnemploymentBenefitsConsumption
    {
        public Guid PersonStatusId { get; set; }
        public Person Person { get; set; }

        public DateTime BenefitsGradingDate { get; set; }
        public decimal HoursConsumed { get; set; }
        public decimal HoursRemaining { get; set; }
        public string InventoryPaymentMonth { get; set; }
        public DateTime CalculationDate { get; set; }
        public DateTime? AccountOpeningDate { get; set; }

        public BenefitsPeriodForm BenefitsPeriodForm { get; set; }

        public string ChangedBy { get; set; }
        public DateTime ChangedTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
