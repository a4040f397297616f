/*
 * Identifies the user behind a logged request. RequestUserTypeIdentifier is backed by a field
 * initialised to System, so an instance reports System until its setter is called.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.Log
{
	[Serializable]
	public class UserLog
	{
		public Guid UserId { get; set; }
		public string Email { get; set; }
		public string ExternalIdentifier { get; set; }
		public string FullName { get; set; }
		public SystemIdentifierEnum SystemIdentifier { get; set; }
		private RequestUserTypeIdentifierEnum _requestUserTypeIdentifier = RequestUserTypeIdentifierEnum.System;
		public RequestUserTypeIdentifierEnum RequestUserTypeIdentifier 
		{
			get { return _requestUserTypeIdentifier; }
			set { _requestUserTypeIdentifier = value; }
		}
	}
}
