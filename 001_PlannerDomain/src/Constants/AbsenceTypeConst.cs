/*
 * Maps between absence type GUIDs and AbsenceTypeEnum. Only one absence type is supported, and
 * both directions throw NotSupportedException for any other value.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Constants
{
    public static class AbsenceTypeConst
    {
        /// <summary>
        /// Kept as a string constant. Both methods build a Guid from it on every call, and because
        /// the comparison is done on Guid values, letter case does not matter.
        /// </summary>
        public const string FratagetRetTilSelvbookAsString = "928311DB-3AE4-468C-805E-D07E2E5F9BE5";
        public static AbsenceTypeEnum GetAbsenceTypeEnumFromAbsenceTypeGuid(Guid absenceTypeId)
        {
            if (absenceTypeId == new Guid(FratagetRetTilSelvbookAsString))
            {
                return AbsenceTypeEnum.FratagetRetTilSelvbook;
            }

            throw new NotSupportedException($"Unknown absenceTypeId: {absenceTypeId}");
        }

        public static Guid GetAbsenceTypeGuidFromAbsenceTypeEnum(AbsenceTypeEnum absenceTypeAsEnum)
        {
            if (absenceTypeAsEnum == AbsenceTypeEnum.FratagetRetTilSelvbook)
            {
                return new Guid(FratagetRetTilSelvbookAsString);
            }
            
            throw new NotSupportedException($"Unknown absenceTypeEnum: {absenceTypeAsEnum}");
        }
    }
}
