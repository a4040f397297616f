/*
 * Seven task types numbered zero to six by position, with JobSamtale first.
 */
namespace Planner.Domain.Enums;

public enum QuadazaTaskType
{
    JobSamtale,
    InformationsMøde,
    CVSamtale,
    AndenSamtale,
    InformationsMødeUdenMødepligt,
    Raadighedssamtale,
    JobsamtaleMedDeltagelseAfAKasse
}
