/*
 * In these flags, Citizen (3), UserName (5) and OnlineUser (9) each include Person (1), so
 * IsFlagSet(Person) is true for all three; PersonGroup (16) does not include it.
 */
using System;

namespace Planner.OutlookAddin.DomainObjects.Enums
{
    [Flags]
    public enum ParticipantTypeEnum
    {
        Person = 1,
        Citizen = Person | 2,
        UserName = Person | 4,
        OnlineUser = Person | 8,
        PersonGroup = 16
    }

    public static class ParticipantTypeEnumExtensions
    {
        public static bool IsFlagSet(this ParticipantTypeEnum value, ParticipantTypeEnum flag)
        {
            return (value & flag) == flag;
        }
    }
}
