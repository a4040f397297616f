/*
 * Declares an asynchronous check that reports whether a connection can be made.
 */
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface ICheckConnectionService
    {
        Task<bool> CanConnect();
    }
}
