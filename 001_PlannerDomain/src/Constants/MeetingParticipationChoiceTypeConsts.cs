/*
 * Names three fixed Guid identifiers for meeting participation choice types, built from strings
 * through the Guid constructor once at type initialization.
 */
using System;

namespace Planner.Domain.Constants
{
	public static class MeetingParticipationChoiceTypeConsts
	{
		public static readonly Guid CitizenChoice = new("4F2F9C38-27E9-4BF9-98DC-EC17DF4923B0");
		public static readonly Guid UnemploymentFundChoice = new("703E4ECD-0C30-4991-9F36-58EB60715458");
		public static readonly Guid CitizenChoiceFirstMeeting = new("2BAE874A-FDFC-45D0-8DD9-1EEA3694CD1A");
	}
}
