/*
 * Carries a task and an optional price category identifier, both fixed at construction, plus price
 * category, form and group fields that can be set afterwards.
 */
using System;
using System.Threading.Tasks;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PriceCalculationDTO
    {
        public PriceCalculationDTO(Task task, Guid? priceCategoryId)
        {
            Task = task;
            PriceCategoryId = priceCategoryId;
        }

        public Task Task { get; }

        public Guid? PriceCategoryId { get; }

        /// <summary>
        /// This field and the two below stay null until assigned after construction.
        /// </summary>
        public PriceCategory PriceCategory { get; set; }

        public TaskForm TaskForm { get; set; }

        public TaskGroup TaskGroup { get; set; }
    }
}
