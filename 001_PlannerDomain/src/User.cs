/*
 * Serializable user record with given and family names, an enabled flag, a tenant id and an
 * optional municipality code id.
 */
using System;

namespace Planner.Domain
{
    [Serializable]
    public class User
    {
        public Guid UserId { get; set; }
        public string GivenName { get; set; }
        public string SurName { get; set; }
        public bool IsEnabled { get; set; }
        public int TenantId { get; set; }
        public Guid? MunicipalityCodeId { get; set; }
    }
}
