/*
 * Returns a GenericXmlSecurityToken asynchronously; AdfsHelper is registered for it.
 */
using System.IdentityModel.Tokens;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IAdfsHelper
    {
        Task<GenericXmlSecurityToken> GetAdfsToken();
    }
}
