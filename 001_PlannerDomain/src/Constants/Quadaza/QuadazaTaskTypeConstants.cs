/*
 * Keeps the seven allowed enum values in one static readonly array that callers can search for
 * membership, for example with Contains.
 */
using Planner.Domain.Enums;

namespace Planner.Domain.Constants.Quadaza;

/// <summary>
/// The Quadaza task types allowed for unemployment funds.
/// </summary>
public static class QuadazaTaskTypeConstants
{
    public static readonly QuadazaTaskType[] AllowedQuadazaTaskTypesForUnemploymentFund = 
    {
        QuadazaTaskType.JobSamtale,
        QuadazaTaskType.InformationsMøde,
        QuadazaTaskType.CVSamtale,
        QuadazaTaskType.AndenSamtale,
        QuadazaTaskType.InformationsMødeUdenMødepligt,
        QuadazaTaskType.Raadighedssamtale,
        QuadazaTaskType.JobsamtaleMedDeltagelseAfAKasse
    };
}
