/*
 * Serializable result that holds an array of conducted meetings. Each meeting is a
 * PersonConductedMeetingDto, and its task type, task type variant and task conduct are nested DTOs
 * with an id and a name each. The array reference is fixed at construction, but every DTO in it
 * stays fully mutable.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonConductedMeetingsQueryResult
	{
		public PersonConductedMeetingsQueryResult(PersonConductedMeetingDto[] conductedMeetings)
		{
			ConductedMeetings = conductedMeetings;
		}
		
		/// <summary>
		/// Get-only, so only the constructor sets this reference, and a null argument is stored as
		/// given.
		/// </summary>
		public PersonConductedMeetingDto[] ConductedMeetings { get; }
	}

	[Serializable]
	public class PersonConductedMeetingDto
	{
		public Guid ConductedMeetingId { get; set; }
		public Guid ExternalId { get; set; }
		public DateTime StartTime { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Nullable, so a conducted meeting can be recorded without a booking id.
		/// </summary>
		public Guid? BookingId { get; set; }
		public TaskTypeDto TaskType { get; set; }
		public TaskTypeVariantDto TaskTypeVariant { get; set; }
		public TaskConductDto TaskConduct { get; set; }
		public string AuthorityName { get; set; }
		public string OrganisationCode { get; set; }
		public OrganisationTypeEnum OrganisationType { get; set; }

		[Serializable]
		public class TaskTypeDto
		{
			public Guid TaskTypeId { get; set; }
			public string Name { get; set; }
		}
        
		[Serializable]
		public class TaskTypeVariantDto
		{
			public Guid TaskTypeVariantId { get; set; }
			public string Name { get; set; }
		}   
        
		[Serializable]
		public class TaskConductDto
		{
			public Guid TaskConductId { get; set; }
			public string Name { get; set; }
		}
	}

	
}
