/*
 * Per-request context lookups: tenant id, root department id, revision-log user id, client IP and
 * client application. BaseUserContextProvider implements it abstractly.
 */
namespace Planner.Domain.Auth
{
    using Planner.Domain.Enums;
    using System;

    public interface IUserContextProvider
    {
        int GetTenantId();

        Guid GetRootDepartmentId();

        Guid GetRevisionLogUserId();

        string GetIpAddress();
        
        ClientApplicationEnum GetClientApplication();
    }
}
