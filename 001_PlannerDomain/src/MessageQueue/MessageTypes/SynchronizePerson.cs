/*
 * Names a person by civil registration identifier, plus a service provider, both given through the
 * only constructor.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;
using System.Text.Json.Serialization;

using Planner.Domain.Enums;

[Serializable]
public class SynchronizePerson
{
    public SynchronizePerson(CivilRegistrationIdentifier civilRegistrationNumber, ServiceProviderEnum serviceProvider)
    {
        this.CivilRegistrationNumber = civilRegistrationNumber;
        this.ServiceProvider = serviceProvider;
    }

    /// <summary>
    /// System.Text.Json uses this converter for this property when reading and writing JSON.
    /// </summary>
    [JsonConverter(typeof(CivilRegistrationIdentifierJsonConverter))]
    public CivilRegistrationIdentifier CivilRegistrationNumber { get; set; }

    public ServiceProviderEnum ServiceProvider { get; set; }
}
