/*
 * Triggers for booking actions, with implicit values 0 to 9, so inserting or reordering members
 * renumbers the ones after them.
 */
namespace Planner.Domain.Enums.OnlineBooking;

public enum BookingActionTriggerEnum
{
    BookingWithoutReservation,
    UserCreatesReservation,
    UserModifiesReservation,
    AdminCreatesReservation,
    AdminModifiesReservation,
    AdminRejectsReservation,
    UserRejectsReservation,
    AdminApprovesReservation,
    UserApprovesReservation,
    RebookingMade
}
