/*
 * Serializable pairing of a module name with its WfpModuleEnum id.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain
{
    [Serializable]
    public class WfpModule
    {
        public string Name { get; set; }
        public WfpModuleEnum WfpModuleId { get; set; }
    }
}
