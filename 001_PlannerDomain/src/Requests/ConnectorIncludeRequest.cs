/*
 * A single flag, false by default, asking to include connector settings.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ConnectorIncludeRequest
    {
        public bool IncludeConnectorSettings { get; set; }
    }
}
