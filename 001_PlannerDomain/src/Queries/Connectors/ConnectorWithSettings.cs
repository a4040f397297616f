/*
 * Connector id and type with its settings as an array of setting-type/value pairs, which, unlike a
 * dictionary, allows repeated keys.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Enums.Communication;

namespace Planner.Domain.Queries.Connectors;

[Serializable]
public class ConnectorWithSettings
{
    public Guid ConnectorId { get; set; }

    public ConnectorTypeEnum ConnectorTypeId { get; set; }

    public KeyValuePair<ConnectorSettingTypeEnum, string>[] ConnectorSettings { get; set; }
}
