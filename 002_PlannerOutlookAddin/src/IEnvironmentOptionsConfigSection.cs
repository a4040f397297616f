using System.Collections.Generic;

namespace Planner.OutlookAddin
{
    /// <summary>
    /// Configuration section holding the selectable environments
    /// </summary>
    public interface IEnvironmentOptionsConfigSection
    {
        List<EnvironmentOption> GetEnvironments();
    }
}
