/*
 * Declares an asynchronous lookup of an authentication URL string from an email suffix.
 */
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IDepartmentAdfsService
    {
        Task<string> GetAdfsAuthenticationUrlAsync(string emailSuffix);
    }
}
