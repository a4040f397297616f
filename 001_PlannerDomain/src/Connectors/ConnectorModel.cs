/*
 * Gives a slim serializable view of a connector: its id, its name and its type enum.
 */
using System;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Connectors
{
    [Serializable]
    public class ConnectorModel
    {
        public Guid ConnectorId { get; set; }

        public string Name { get; set; }

        public ConnectorTypeEnum Type { get; set; }
    }
}
