/*
 * Abstract base for IUserContextProvider that gives subclasses four AsyncLocal slots, for tenant
 * id, root department id, client IP and revision-log user id. All five getters are left abstract.
 */
namespace Planner.Domain.Auth
{
    using System;
    using System.Threading;
    using Planner.Domain.Enums;

    public abstract class BaseUserContextProvider : IUserContextProvider
    {
        /// <summary>
        /// The slots are static, so every subclass shares them. A value set here flows into later
        /// awaits and into tasks started afterwards in the same async flow, while other flows never
        /// see it. An unset slot reads as its type's default.
        /// </summary>
        protected static readonly AsyncLocal<int> _tenantId = new AsyncLocal<int>();
        protected static readonly AsyncLocal<Guid> _rootDepartmentId = new AsyncLocal<Guid>();
        protected static readonly AsyncLocal<string> _clientIpAddress = new AsyncLocal<string>();
        protected static readonly AsyncLocal<Guid> _revisionLogUserId = new AsyncLocal<Guid>();

        public abstract int GetTenantId();

        public abstract Guid GetRootDepartmentId();

        public abstract Guid GetRevisionLogUserId();

        public abstract string GetIpAddress();
        
        public abstract ClientApplicationEnum GetClientApplication();
    }
}
