using Planner.OutlookAddin.DomainObjects.Enums;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IActionHelper
    {
        Task<PlannerActionStatusEnum> GetPlannerActionStatusAsync();

        Task<bool> IsItPossibleToDoPlannerAction();
    }
}
