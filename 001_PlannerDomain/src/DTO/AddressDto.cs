/*
 * Serializable address holder; ZipCity is derived from CityName and ZipCode on each read.
 */
using System;

namespace Planner.Domain.DTO;

[Serializable]
public class AddressDto
{
    public Guid? AddressId { get; set; }
    public string AddressLine { get; set; }
    /// <summary>
    /// City comes first, so CityName "Odense" with ZipCode "5000" gives "Odense 5000".
    /// </summary>
    public string ZipCity { get => CityName + " " + ZipCode; }
    public string ZipCode { get; set; }
    public string CityName { get; set; }
    public string Description { get; set; }
}
