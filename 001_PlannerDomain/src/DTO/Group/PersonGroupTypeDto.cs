/*
 * Id and display name of a person group type.
 */
using System;

namespace Planner.Domain.DTO.Group
{
    [Serializable]
    public class PersonGroupTypeDto
    {
        public Guid PersonGroupTypeId { get; set; }

        public string Name { get; set; }
    }
}
