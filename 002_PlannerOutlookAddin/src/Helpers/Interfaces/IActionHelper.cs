/*
 * Awaited before task, move or cancel dialogs open; false makes callers stop.
 */
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IActionHelper
    {
        Task<bool> IsItPossibleToDoPlannerAction();
    }
}
