/*
 * Gives Guid ids that link five role types to external systems. Each is an expression-bodied
 * property, so every read constructs a new Guid from its string, always with the same value.
 */
using System;

namespace Planner.Domain.Constants;

public static class TaskPersonStatusLinkRoleTypeExternalSystemLinkConsts
{
    public static Guid UnemploymentFundConsultantLink => new("617C4EED-208B-4000-B1EA-902BF3AD3DBE");
    public static Guid OtherParticipantLink => new("BD2A2E00-9F1C-44B5-9B37-B83645B0D7E5");
    public static Guid HealthCoordinatorLink => new("130C40F8-BF81-4BB6-8BB7-3CA4BAB177C5");
    public static Guid CoordinatingCaseworkerLink => new("EA076451-521A-4C91-BEBD-6E67FEEB778B");
    public static Guid PersonalJobCommunicatorLink => new("90F4783C-A45B-4994-9752-66554BEA7595");
}
