/*
 * Flags that choose whether fund lookups include branches and deleted funds.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class UnemploymentFundIncludeRequest
    {
        public bool IncludeUnemploymentFundBranches { get; set; }
        public bool IncludeDeleted { get; set; }
    }
}
