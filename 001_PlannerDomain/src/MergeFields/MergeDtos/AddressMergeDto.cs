/*
 * Address data for merge fields with three text helpers. GetFullAddress joins the results of
 * GetFormattedAddress and GetFormattedZipcodeWithCity with a comma and a space.
 */
using System;
using System.Text;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class AddressMergeDto
	{
		public string ZipCode { get; set; }
		public string City { get; set; }
		public string StreetName { get; set; }
		public string BuildingIdentifier { get; set; }
		public string FloorIdentifier { get; set; }
		public string SuiteIdentifier { get; set; }
		public string Description { get; set; }
		public string AddressLine { get; set; }

		public string GetFormattedAddress()
		{
			// Falls back to AddressLine only when StreetName is blank and AddressLine is
			// non-empty. A whitespace-only AddressLine still counts as non-empty.
			if (string.IsNullOrWhiteSpace(StreetName) && !string.IsNullOrEmpty(AddressLine))
				return AddressLine;

			StringBuilder formattedAddress = new StringBuilder();
			// Floor and suite are appended only when they are not blank. With street S, building
			// 7, floor 2 and suite A the result is "S 7, 2 A"; with only floor 2 it is "S 7, 2";
			// with neither it is "S 7".
			formattedAddress.Append($"{StreetName} {BuildingIdentifier}");
			if (!string.IsNullOrWhiteSpace(FloorIdentifier) && !string.IsNullOrWhiteSpace(SuiteIdentifier))
				formattedAddress.Append($", {FloorIdentifier} {SuiteIdentifier}");
			else if (!string.IsNullOrWhiteSpace(FloorIdentifier) || !string.IsNullOrWhiteSpace(SuiteIdentifier))
				formattedAddress.Append($", {(string.IsNullOrWhiteSpace(FloorIdentifier) ? SuiteIdentifier : FloorIdentifier)}");

			return formattedAddress.ToString();
		}

		public string GetFormattedZipcodeWithCity()
		{
			// Null parts print as empty, so a missing zip code leaves a leading space.
			return $"{ZipCode} {City}";
		}

		public string GetFullAddress()
		{
			return $"{GetFormattedAddress()}, {GetFormattedZipcodeWithCity()}";
		}
	}
}
