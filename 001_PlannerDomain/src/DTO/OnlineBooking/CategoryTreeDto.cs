/*
 * One flat category tree row with id, type, name, an optional task group id and an optional parent
 * id.
 */
using System;

namespace Planner.Domain.DTO.OnlineBooking
{
    [Serializable]
    public class CategoryTreeDto
    {
        public Guid Id { get; set; }

        public CategoryTreeViewModelType Type { get; set; }

        public Guid? TaskGroupId { get; set; }

        public string Name { get; set; }

        public Guid? ParrentId { get; set; }
    }
}
