/*
 * Holds a user's preferences: culture, linked resource and its name, phone, and the tenant and
 * root-department pairs the user is associated with.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.Tenants;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class UserPreferenceDto
    {
        public Guid? LocalizationCultureId { get; set; }

        public Guid? ResourceId { get; set; }

        public string ResourceName { get; set; }

        public string Phone { get; set; }
        
        public Guid UserId { get; set; }

        /// <summary>
        /// Initialized empty so tenants can be added without a null check.
        /// </summary>
        public List<TenantIdRootDepartmentIdPair> AssociatedTenants { get; set; } = new List<TenantIdRootDepartmentIdPair>();
    }
}
