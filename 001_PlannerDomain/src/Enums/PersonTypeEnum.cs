/*
 * Person categories given as 28 explicitly numbered members, running from 1 to 29.
 */
namespace Planner.Domain.Enums
{
    public enum PersonTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1, so default(PersonTypeEnum), which is 0, matches no member.
        /// </summary>
        Dagpengemodtager = 1,

        Kontanthjaelpsmodtager = 2,

        Introduktionsydelsesmodtager = 3,

        Revalidering = 4,

        Forrevalidering = 5,

        Sygedagpengemodtager = 6,

        Fleksjobvisiteret = 7,

        Udenydelse = 8,

        /// <summary>
        /// No member takes the value 9; numbering resumes here at 10, and casting 9 yields an
        /// unnamed value without error.
        /// </summary>
        Fleksjobansat = 10,

        Rehabilitent = 11,

        Uddannelsesydelsesmodtager = 12,

        Jobafklaring = 13,

        Foertidspensionister = 14,

        KompensationTilHandicappedeIBeskaeftigelse = 15,

        UngeU18 = 16,

        SelvforsoergedeIkkeIBeskaeftigelse = 17,

        SelvforsoergendeUdlaendingeEfterIntegrationsloven = 18,

        IndvandrereIIntroduktionsforloeb = 19,

        Beskaeftigede = 20,

        Voksenelever = 21,

        Jobrotation = 22,

        Seniorjob = 23,

        SygedagpengemodtagerForBeskaeftigelse = 24,

        SygedagpengeForLedighed = 25,

        OvergangsydelsesmodtagerEfterLab = 26,

        SelvforsoergelsesOghjemrejseydelsesmodtagerEfterInl = 27,

        UddannelsespaalaegOvergangsydelsesmodtagerEfterLab = 28,

        OvergangsydelsesmodtagerEfterInl = 29
    }
}
