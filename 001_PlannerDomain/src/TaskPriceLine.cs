/*
 * Holds one typed text-and-amount line for a task person status link, with its creator and
 * creation date; it has only settable properties and no logic.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class TaskPriceLine
    {
        public Guid TaskPriceLineId { get; set; }
        
        public Guid TaskPersonStatusLinkId { get; set; }

        public TaskPriceLineTypeEnum LineType { get; set; }

        public string LineText { get; set; }

        public long AmountInOrer { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
