/*
 * Describes one node of a department tree together with its communication setup. Each node holds
 * its own child nodes and its connectors, and the response wraps the top-level nodes in an array.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class DepartmentTreeWithCommunicationItem
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public bool IsDisabled { get; set; }

        public ServiceProviderEnum ServiceProvider { get; set; }

        public string SubscriberId { get; set; }

        public string SubscriberName { get; set; }

        public bool IsSubscriberInherited { get; set; }

        public bool AreConnectorsInherited { get; set; }

        /// <summary>
        /// Starts as an empty list so children can be appended without a null check. The connector
        /// list below follows the same rule.
        /// </summary>
        public List<DepartmentTreeWithCommunicationItem> Children { get; set; } = new List<DepartmentTreeWithCommunicationItem>();

        public List<ConnectorListItem> Connectors { get; set; } = new List<ConnectorListItem>();
    }

    [Serializable]
    public class DepartmentTreeWithCommunicationResponse
    {
        public DepartmentTreeWithCommunicationItem[] Departments { get; set; }
    }
}
