/*
 * Maps an ExternalBookingActionEnum value to a fixed display string for revision log text.
 */
using System;

namespace Planner.Domain.RevisionLog
{
    public static class ExternalBookingActionEnumExtension
    {
        public static string ToPrettyString(this ExternalBookingActionEnum externalSystemEnum)
        {
            switch (externalSystemEnum)
            {
                case ExternalBookingActionEnum.Create:
                    return "Oprettet";
                case ExternalBookingActionEnum.Update:
                    return "Opdateret";
                case ExternalBookingActionEnum.Cancel:
                    return "Aflyst";
                case ExternalBookingActionEnum.RebookCommonMeeting:
                    return "Ombooket";
                // Any value other than the four handled ones, such as an unnamed integer cast to
                // the enum, throws ArgumentOutOfRangeException. The exception carries the
                // parameter name and the offending value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(externalSystemEnum), externalSystemEnum, null);
            }
        }
    }
}
