/*
 * Serializable per-department overview row with an optional agent id, status and status change
 * time. It also has an optional service identifier id and default organization code, and flags for
 * department credentials and ADFS.
 */
using System;

namespace Planner.Domain.Queries.SolutionOverView
{
	[Serializable]
	public class SolutionOverviewModel
	{
		public Guid DepartmentId { get; set; }
		public string Name { get; set; }
		public int? AgentId { get; set; }
		public DateTime? AgentStatusChangeTime { get; set; }
		public string AgentStatus { get; set; }
		public Guid? DepartmentServiceIdentifierId { get; set; }
		public bool DoesHaveDepartmentCredentials { get; set; }
		public int? DefaultOrganizationCode { get; set; }
		public bool DoesHaveDepartmentAdfs { get; set; }
	}
}
