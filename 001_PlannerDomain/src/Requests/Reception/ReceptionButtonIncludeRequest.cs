/*
 * Flags for loading a reception button's reception and its online category module links.
 */
using System;

namespace Planner.Domain.Requests.Reception
{
    [Serializable]
    public class ReceptionButtonIncludeRequest
    {
        public bool IncludeReception { get; set; }
        public bool IncludeOnlineCategoryModuleLinks { get; set; }
    }
}
