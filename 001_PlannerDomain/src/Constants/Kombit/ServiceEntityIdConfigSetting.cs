/*
 * Acts as a closed set of named config keys. The constructor is private, so outside code works
 * only with the Demo and Organisation instances, and each carries its setting name in Name.
 */
using System;

namespace Planner.Domain.Constants.Kombit;

[Serializable]
public sealed class ServiceEntityIdConfigSetting
{
    private ServiceEntityIdConfigSetting(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public static readonly ServiceEntityIdConfigSetting Demo = new ServiceEntityIdConfigSetting("Kombit.Fk.EntityId.Demo");
    public static readonly ServiceEntityIdConfigSetting Organisation = new ServiceEntityIdConfigSetting("Kombit.Fk.EntityId.Organisation");
}
