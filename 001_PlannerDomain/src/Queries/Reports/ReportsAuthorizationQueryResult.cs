/*
 * Serializable result carrying an admin flag and a report user id string for report access.
 */
using System;

namespace Planner.Domain.Queries.Reports
{
	[Serializable]
	public class ReportsAuthorizationQueryResult
	{
		public bool IsNorviraAdmin { get; set; }
		public string ReportUserId { get; set; }
	}
}
