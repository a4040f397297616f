/*
 * A contract for asynchronously fetching a user preference DTO without arguments.
 */
using Planner.Domain.DTO;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IUserPreferenceService
    {
        Task<UserPreferenceDto> GetUserPreferences();
    }
}
