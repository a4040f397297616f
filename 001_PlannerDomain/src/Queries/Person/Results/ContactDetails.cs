/*
 * Serializable contact data (email, mobile and phone) plus SMS and email subscription flags that
 * start as false. PersonDetails inherits from this class, so the person details results derived
 * from PersonDetails also carry these fields.
 */
using System;

namespace Planner.Domain.Queries.Person.Results
{
	[Serializable]
	public class ContactDetails
	{
		public string EmailAddress { get; set; }
		public string MobileNumber { get; set; }
		public string PhoneNumber { get; set; }
		public bool HasSubscribedToSmsService { get; set; } = false;
		public bool HasSubscribedToEmailService { get; set; } = false;
	}
}
