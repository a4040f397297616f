/*
 * Copies the identifier, name, hardware flag and email of a Resource into a serializable shape for
 * booking options.
 */
using System;

namespace Planner.Domain.OnlineBooking.BookingOptions
{
  [Serializable]
  public class BookingOptionsResourceDto
  {
    /// <summary>
    /// Reads the resource's members directly, so a null resource throws NullReferenceException.
    /// </summary>
    public BookingOptionsResourceDto(Resource resource)
    {
      ResourceId = resource.ResourceId;
      Name = resource.Name;
      IsHardware = resource.IsHardware;
      Email = resource.Email;
    }

    public Guid ResourceId { get; set; }
    public string Name { get; set; }
    public bool IsHardware { get; set; }
    public string Email { get; set; }
  }
}
