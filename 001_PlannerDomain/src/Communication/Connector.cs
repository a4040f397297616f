/*
 * Describes a serializable connector that belongs to a tenant, with a name, a type enum, its
 * settings list and a soft-delete flag.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Communication
{
    [Serializable]
    public class Connector
    {
        public Guid ConnectorId { get; set; }

        public string Name { get; set; }
        public ConnectorTypeEnum ConnectorType { get; set; }
        public List<ConnectorSetting> ConnectorSettings { get; set; } = new List<ConnectorSetting>();
        public bool IsDeleted { get; set; }
        public int TenantId { get; set; }
    }
}
