/*
 * Flags filter in which PersonAndResourceRoom is 1 | 4 = 5 and PersonGroupAndResourceRoom is 2 | 4
 * = 6; the value 3 has no name.
 */
using System;

namespace Planner.Domain.Enums.OnlineBooking;

[Flags]
public enum BookingsQueryFilterEnum 
{
    None = 0,
    Person = 1,
    PersonGroup = 2,
    ResourceRoom = 4,
    PersonAndResourceRoom = Person | ResourceRoom,
    PersonGroupAndResourceRoom = PersonGroup | ResourceRoom
}
