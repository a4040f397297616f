/*
 * Names seven fixed Guid identifiers for person group kinds, covering associations, groups,
 * businesses, internal and external institutions and related internal units.
 */
using System;

namespace Planner.Domain.Constants
{
	public static class PersonGroupTypeConsts
	{
		/// <summary>
		/// Each field is set once during type initialization and cannot be reassigned afterwards.
		/// </summary>
		public static readonly Guid AssociationId = new("C921722C-0BD2-4D03-BADC-A652E8755E2E");
		public static readonly Guid GroupId = new("565816C2-8327-4D61-A287-E7C7F8E83145");
		public static readonly Guid BusinessId = new("C3AA627D-D9E0-40B9-BBEE-FD35C3129E5B");
		public static readonly Guid InternalInstitutionId = new("02CFADFB-BEC8-4626-9591-7C85E04B33C2");
		public static readonly Guid InternalDepartmentId = new("43D5FB25-8A41-4A66-8B31-6DED7D0688A6");
		public static readonly Guid ExternalInstitutionId = new("3CDB8E01-560C-49FC-B041-6BBCAC6C5C13");
		public static readonly Guid InternalServicePersonnelId = new("12C0BC54-3D04-48FE-A482-3786B5A39EC0");
	}
}
