/*
 * Serializable row linking a DepartmentAdfsId to a server information record, with its name,
 * department name, Windows URL and certificate thumbprint as plain strings.
 */
using System;

namespace Planner.Domain.Queries.AdfsServerInformation.Results;

[Serializable]
public class AdfsServerInformationQueryResult
{
    public Guid DepartmentAdfsId { get; set; }
    public Guid AdfsServerInformationId { get; set; }
    public string Name { get; set; }
    public string DepartmentName { get; set; }
    public string WindowsUrl { get; set; }
    public string CertificateThumbprint {get; set; }
}
