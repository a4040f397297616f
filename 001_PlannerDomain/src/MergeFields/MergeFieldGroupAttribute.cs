/*
 * Two attributes, each storing one value given at construction: a group name as a string, and a
 * WfpModuleEnum module.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.MergeFields
{
    public class MergeFieldGroupAttribute : System.Attribute
    {
        public string Name { get; }

        public MergeFieldGroupAttribute(string name)
        {
            Name = name;
        }
    }

    public class MergeFieldGroupWfpModuleAttribute : System.Attribute
    {
        public WfpModuleEnum WfpModule { get; }

        public MergeFieldGroupWfpModuleAttribute(WfpModuleEnum wfpModule)
        {
            WfpModule = wfpModule;
        }
    }
}
