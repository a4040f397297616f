/*
 * Describes a hardware resource. Name and Email start as empty strings, while Address and the
 * nullable MaxCapacity may be null.
 */
using System;

namespace Planner.Domain.DTO.Resources
{
    [Serializable]
    public class HardwareResourceDto
    {
        public Guid ResourceId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public HardwareAddressDto Address { get; set; }
        public decimal? MaxCapacity { get; set; }
    }
}
