/*
 * Contact responsibility, with CaseWorkerMustCall as 0 and CitizenMustCall as 1.
 */
namespace Planner.Domain.Enums;

public enum ResponsibleContactEnum
{
    CaseWorkerMustCall = 0,
    CitizenMustCall = 1
}
