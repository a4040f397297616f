/*
 * Names each application type, keyed by the enum of the same name, and lists the AzureApplications
 * of that type.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
	[Serializable]
	public class AzureApplicationType
	{
		public Domain.Enums.AzureApplicationType AzureApplicationTypeId { get; set; }

		public string Name { get; set; }


		public List<AzureApplication> AzureApplications { get; set; }
	}
}
