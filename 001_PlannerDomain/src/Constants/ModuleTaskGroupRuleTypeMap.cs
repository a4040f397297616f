/*
 * Maps tenant modules to the task group rule types that depend on them, and answers whether a rule
 * type needs a module the tenant does not have.
 */
using Planner.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.Constants
{
	public static class ModuleTaskGroupRuleTypeMap
	{
		private static readonly IReadOnlyDictionary<WfpModuleEnum, IReadOnlyList<Guid>> _ruleTypesRequiringModules =
			new Dictionary<WfpModuleEnum, IReadOnlyList<Guid>>
			{
				{
					WfpModuleEnum.FstyrDrivingLicenseIntegration, new[]
					{
						TaskGroupRuleTypeConsts.ProcessIsSpecial,
						TaskGroupRuleTypeConsts.ProcessLanguage
					}
				}
			};

        /// <summary>
        /// Returns true when any module that lists the rule type is absent from tenantModules, and
        /// false for a rule type that no module lists. Example: ProcessLanguage with an empty
        /// tenantModules array gives true.
        /// </summary>
        public static bool RuleRequiresMissingModule(Guid taskGroupRuleTypeId, WfpModuleEnum[] tenantModules) =>
			 _ruleTypesRequiringModules
				.Where(m => m.Value.Contains(taskGroupRuleTypeId))
				.Any(m => !tenantModules.Contains(m.Key));
	}
}
