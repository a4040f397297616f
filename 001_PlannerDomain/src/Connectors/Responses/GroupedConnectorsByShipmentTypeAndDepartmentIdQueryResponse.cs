/*
 * Shapes a query response that groups connector items under a department name. Each ConnectorItem
 * passes its arguments through Guard checks in its constructor and then exposes them as get-only
 * properties, so an item's values cannot change after construction. The connector type is carried
 * as a plain int here, not as the enum that ConnectorModel uses.
 */
using Norvira.General;
using System;
using System.Collections.Generic;

namespace Planner.Domain.Connectors.Responses
{
    [Serializable]
    public class GroupedConnectorsByShipmentTypeAndDepartmentIdQueryResponse 
    {
        /// <summary>
        /// The list reference is stored as given and not copied, so later changes to the caller's
        /// list show up in this response.
        /// </summary>
        public GroupedConnectorsByShipmentTypeAndDepartmentIdQueryResponse(string departmentName, List<ConnectorItem> connectors)
        {
            DepartmentName = departmentName;
            Connectors = connectors;
        }
        public string DepartmentName { get; set; }

        public List<ConnectorItem> Connectors { get; set; }
    }

    [Serializable]
    public class ConnectorItem
    {
        public ConnectorItem(Guid itemId, string displayName, int connectorType)
        {
            Guard.IsNotNull(itemId, nameof(itemId));
            Guard.IsNotNullOrWhiteSpace(displayName, nameof(displayName));
            Guard.IsGreaterThan0(connectorType, nameof(connectorType));

            ItemId = itemId;
            DisplayName = displayName;
            ConnectorType = connectorType;
        }

        public Guid ItemId { get; }

        public string DisplayName { get; }

        public int ConnectorType { get; }
    }
}
