/*
 * Serializable F2 role with a display name and a string role id.
 */
using System;

namespace Planner.Domain.Esdh.F2;

[Serializable]
public class F2ParticipantRoleDto : IExternalParticipantRole
{
    public string Name { get; set; }
    public string ParticipantRoleId { get; set; }
}
