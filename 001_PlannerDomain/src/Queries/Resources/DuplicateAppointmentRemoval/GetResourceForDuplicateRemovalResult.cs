/*
 * Serializable wrapper around a list of resource emails; the getter-only property keeps the list
 * reference passed to the constructor.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.Resources.DuplicateAppointmentRemoval
{
	[Serializable]
	public class GetResourceForDuplicateRemovalResult
	{

		public List<string> ResourceEmails { get; }


		public GetResourceForDuplicateRemovalResult(List<string> resourceEmails)
		{
			ResourceEmails = resourceEmails;
		}
	}
}
