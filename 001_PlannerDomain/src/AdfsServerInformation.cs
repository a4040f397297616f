/*
 * Holds a signature thumbprint and a mixed-auth URL, together with the DepartmentAdfs links that
 * refer to this record.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
	[Serializable]
	public class AdfsServerInformation
	{
		public Guid AdfsServerInformationId { get; set; }
		public string SignatureThumbprint { get; set; }
		public string WindowsMixedAuthUrl { get; set; }

		public List<DepartmentAdfs> DepartmentAdfses { get; set; }
	}
}
