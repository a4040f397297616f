/*
 * Holds the settings of one synchronization agent as plain settable properties: the service URL it
 * connects to, its credentials and certificate thumbprint, its department, audit fields, and an
 * OAuth switch with its client settings.
 */
namespace Planner.Domain.Synchronization;

using System;

[Serializable]
public class Agent
{
    public int AgentId { get; set; }
    public string Name { get; set; }
    public int AgentVersionId { get; set; }
    public int ExchangeVersionId { get; set; }
    public string ExchangeServiceUrl { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string CertificateThumbprint { get; set; }
    public Guid DepartmentId { get; set; }

    public string CreatedBy { get; set; }
    public DateTime CreationTime { get; set; }
    public string ChangedBy { get; set; }
    public DateTime ChangedTime { get; set; }

    public bool ShouldUseOAuth { get; set; }
    public string NorviraEWSAppClientId { get; set; }
    public string NorviraEWSAppRedirectUrl { get; set; }

    /// <summary>
    /// Formats as the id and name joined by a hyphen in parentheses; for example, AgentId 7 with
    /// Name "Main" gives "(7-Main)".
    /// </summary>
    public override string ToString()
    {
        return $"({AgentId}-{Name})";
    }
}
