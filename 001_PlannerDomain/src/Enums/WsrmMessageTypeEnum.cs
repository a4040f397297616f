/*
 * Lists 27 message types with implicit values 0 to 26 in declaration order, so inserting or
 * reordering a member shifts every later value.
 */
namespace Planner.Domain.Enums;

public enum WsrmMessageTypeEnum
{
    GetPersonGroupProjectVersion6,
    GetPersonGroupMarkingVersion5,
    GetDeletedPersonGroupMarkingVersion5,
    GetPersonNotification,
    GetDeletedSynchronizationEventVersion1,
    /// <summary>
    /// From here on the names have no Get prefix; this member has the value 5.
    /// </summary>
    GdprSletIndkaldelse,
    AndenAktoerHenvisning,
    Frist,
    AfholdtSamtale,
    Moededeltagelsesvalg,
    Cprskift,
    FagprofessionelKontaktpersonTilknytning,
    Indkaldelse,
    Jobcentertilknytning,
    Kontaktgruppe,
    MidlertidigAdresse,
    Fravaer,
    Personkategori,
    Tilmelding,
    Dagpengetaeller,
    BorgerKontaktinformation,
    Akassemedlemskab,
    Huskeservice,
    Persongruppeprojekt,
    Persongruppemarkering,
    Varsling,
    CprFlytning
}
