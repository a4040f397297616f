using System;

namespace Planner.Domain.PersonContactGroups
{
  /// <summary>
  /// Existence check for a contact group by external id within one tenant.
  /// </summary>
  [Serializable]
  public class PersonContactGroupByExternalIdExistQuery
  {
    public PersonContactGroupByExternalIdExistQuery(Guid externalId, int tenantId)
    {
      this.ExternalId = externalId;
      this.TenantId = tenantId;
    }

    /// <summary>
    /// ID of the person-contact-group.
    /// </summary>
    public Guid ExternalId { get; }
    /// <summary>
    /// Search result should be limited to this tenant
    /// </summary>
    public int TenantId { get; }
  }
}
