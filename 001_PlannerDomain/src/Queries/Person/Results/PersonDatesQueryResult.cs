/*
 * Serializable bundle of date-bearing records for one person: absences, interview deadlines,
 * meeting participation choices, categories, unemployment enrollments and one benefits consumption
 * record. Each of the first five is an IEnumerable of a small DTO defined here, while benefits
 * consumption is a single object. Newtonsoft.Json attributes hide a choice type's raw id, and a
 * derived flag says whether that id matches the citizen choice constant.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class PersonDatesQueryResult
	{
		public IEnumerable<PersonDatesAbsenceDto> Absences { get; set; }
		public IEnumerable<PersonDatesDeadlineDto> Deadlines { get; set; }
		public IEnumerable<PersonDatesMeetingParticipationChoiceTypeDto> MeetingParticipationChoiceTypes { get; set; }
		public IEnumerable<PersonDatesPersonCategoryDto> Categories { get; set; }
		public IEnumerable<PersonDatesUnemploymentEnrollmentDto> UnemploymentEnrollments { get; set; }
		public PersonDatesUnemploymentBenefitsConsumptionDto UnemploymentBenefitsConsumption { get; set; }
	}

	[Serializable]
	public class PersonDatesAbsenceDto
	{
		public string AbsenceType { get; set; }
		public string Comment { get; set; }
		public string Correction { get; set; }
		public DateTime From { get; set; }
		/// <summary>
		/// Nullable, so an absence can be stored without an end date.
		/// </summary>
		public DateTime? To { get; set; }
	}

	[Serializable]
	public class PersonDatesDeadlineDto
	{
		public Guid InterviewDeadlineId { get; set; }
		public string MeetingType { get; set; }
		public string MeetingVariant { get; set; }
		public string Comment { get; set; }
		public string Status { get; set; }
		public Guid StatusId { get; set; }
		public DateTime ActivationDate { get; set; }
		public DateTime BookingDeadline { get; set; }
		public DateTime InterviewDeadline { get; set; }
		/// <summary>
		/// Nullable, unlike the activation, booking and interview deadline dates, which always hold
		/// a value.
		/// </summary>
		public DateTime? InterviewEarliestDate { get; set; }
		/// <summary>
		/// Task id and number can both be absent when no task is tied to the deadline row.
		/// </summary>
		public Guid? TaskId { get; set; }
		public string TaskNumber { get; set; }
		public DateTime? ConductedMeetingDate { get; set; }
	}

	[Serializable]
	public class PersonDatesPersonCategoryDto
	{
		public string Name { get; set; }
		public DateTime IncidentDate { get; set; }
		public DateTime RegistrationDate { get; set; }
	}

	[Serializable]
	public class PersonDatesMeetingParticipationChoiceTypeDto
	{
		public DateTime IncidentDate { get; set; }
		
		/// <summary>
		/// Json.NET leaves this id out of serialized output, so consumers see only the derived
		/// IsCitizensChoice flag.
		/// </summary>
		[JsonIgnore]
		public Guid MeetingParticipationChoiceTypeId { get; set; }
		public bool MeetingParticipation { get; set; }
		/// <summary>
		/// Computed on every read by comparing the id with
		/// MeetingParticipationChoiceTypeConsts.CitizenChoice, so it follows any reassignment of
		/// the id. Json.NET still writes it because it is a public getter.
		/// </summary>
		public bool IsCitizensChoice => MeetingParticipationChoiceTypeId == Domain.Constants.MeetingParticipationChoiceTypeConsts.CitizenChoice;
	}

	[Serializable]
	public class PersonDatesUnemploymentEnrollmentDto
	{
		public DateTime StartDate { get; set; }
		/// <summary>
		/// Nullable, so an enrollment can be stored with no end date.
		/// </summary>
		public DateTime? EndDate { get; set; }
		public string RemovalCauseType { get; set; }
		public string ClientCategoryType { get; set; }
		public string UnemploymentStatusType { get; set; }
	}

	[Serializable]
	public class PersonDatesUnemploymentBenefitsConsumptionDto
	{
		public DateTime BenefitsGradingDate	{ get; set; }
		public DateTime CalculationDate		{ get; set; }
		public string BenefitsPeriodForm	{ get; set; }
		/// <summary>
		/// Decimal, so fractional hour counts are kept exactly rather than rounded as binary
		/// floating point.
		/// </summary>
		public decimal HoursConsumed		{ get; set; }
		public DateTime ChangedTime			{ get; set; }
	}

}
