/*
 * Declares an asynchronous exchange of a GenericXmlSecurityToken and a root department id for a
 * BearerToken.
 */
using Planner.OutlookAddin.DomainObjects;
using System;
using System.IdentityModel.Tokens;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IAuthService
    {
        Task<BearerToken> GetBearerTokenAsync(GenericXmlSecurityToken adfsToken, Guid rootDepartmentId);
    }
}
