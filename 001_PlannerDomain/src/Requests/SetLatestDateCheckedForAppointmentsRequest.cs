/*
 * Records, for one agent and one resource, the latest date up to which appointments have been
 * checked. The values are set only through the constructor, because the private setters keep
 * outside code from changing them. The agent id is an int, while the resource id is a Guid.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class SetLatestDateCheckedForAppointmentsRequest
    {
        public SetLatestDateCheckedForAppointmentsRequest(int agentId, Guid resourceId, DateTime latestDateCheckedForAppointments)
        {
            this.AgentId = agentId;
            this.ResourceId = resourceId;
            this.LatestDateCheckedForAppointments = latestDateCheckedForAppointments;
        }

        public int AgentId { get; private set; }
        public Guid ResourceId { get; private set; }
        public DateTime LatestDateCheckedForAppointments { get; private set; }
    }
}
