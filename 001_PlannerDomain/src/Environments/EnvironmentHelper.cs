using System;

namespace Planner.Domain.Environments
{
    [Serializable]
    public class EnvironmentHelper
    {
        /// <summary>
        /// Only the exact, case-sensitive values "Prod" and "DalveniaProd" count as production. A
        /// missing variable counts as non-production.
        /// </summary>
        public static bool IsProduction()
        {
            var environment = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");



            return environment == "Prod" || environment == "DalveniaProd";
        }
    }
}
