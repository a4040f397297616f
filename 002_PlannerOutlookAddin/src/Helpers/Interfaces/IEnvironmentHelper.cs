/*
 * Gives the EnvironmentOption in use; ThisAddIn calls it once during startup.
 */
namespace Planner.OutlookAddin.Helpers.Interfaces
{
    public interface IEnvironmentHelper
    {
        EnvironmentOption GetSelectedOption();
    }
}
