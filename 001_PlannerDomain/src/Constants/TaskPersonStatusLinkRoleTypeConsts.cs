/*
 * Fixed Guid ids for the roles a person can hold on a task, from citizen and reserved citizen to
 * other participants and several consultant and caseworker roles. NotAllowedDefaultRoleTypes lists
 * the role ids excluded as defaults, and it holds only CitizenReserved.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Constants;

public static class TaskPersonStatusLinkRoleTypeConsts
{
    public static readonly Guid Citizen = new Guid("D6AF9C29-5B86-492B-911E-B5C18D17DE70");
    public static readonly Guid CitizenReserved = new Guid("b9080b2f-dbe4-420c-b2a7-5250c328b4fa");
    public static readonly Guid OtherParticipant = new Guid("B56ABA0B-1413-4B1E-BE69-09F9B6D48CF2");
    public static readonly Guid UnemploymentFundConsultant = new Guid("07EC038B-3995-4F9E-8B0D-055F112AC140");

    public static readonly Guid HealthCoordinator = new Guid("8F15A6CB-5EF3-4C10-8FDF-ECDA1236692F");
    public static readonly Guid CoordinatingCaseworker = new Guid("5C2437A4-C4D1-41CA-9614-5233FD57CBC5");
    public static readonly Guid PersonalJobCommunicator = new Guid("EF817E48-5426-4BC3-B3E9-139FCD712CAB");

    public static readonly List<Guid> NotAllowedDefaultRoleTypes = new()
        {
            CitizenReserved
        };
}
