/*
 * Lists sixteen fixed Guid identifiers, each named for a role in a person group link, such as
 * employee, leader, board positions and booking responsibility. Callers compare ids against these
 * fields instead of repeating literal strings.
 */
using System;

namespace Planner.Domain.Constants
{
	public static class PersonGroupPersonStatusLinkRoleTypeConsts
	{
		/// <summary>
		/// These fields are static readonly rather than const because C# does not allow Guid as a
		/// const type. Each one is built once at type initialization.
		/// </summary>
		public static readonly Guid Employee = new("9FC6D6AA-A355-4A66-B1A2-0D88665922C2");
		/// <summary>
		/// Comparisons use Guid equality, so changing a literal here breaks every match against ids
		/// created with the old value.
		/// </summary>
		public static readonly Guid GroupLeader = new("34E319AC-8B72-45AC-BA11-0F6A649F6DFF");
		public static readonly Guid ContactPerson = new("E60BFB90-647C-4B81-86BA-133F68E2FA16");
		public static readonly Guid ViceChairman = new("457DDDEC-1E0B-43B4-B0AE-17D550376C6A");
		public static readonly Guid Member = new("89097345-4D07-4A8E-A8B1-336C69E97551");
		public static readonly Guid Accountant = new("D436C537-2E82-419A-BB48-391ADEA558F4");
		public static readonly Guid ExternalAccountant = new("9359BC3A-5BAA-441F-9ED9-3956B9040A82");
		public static readonly Guid BoardMember = new("2B409584-E0E5-41A5-A532-3C71B581CF8C");
		public static readonly Guid ChairMan = new("3A99998B-9AB2-402B-8F18-3D16BD85F24C");
		public static readonly Guid Leader = new("C1D8066A-9264-44ED-A83C-3F529BC870F1");
		public static readonly Guid Secretary = new("857D072F-E083-4B2C-8EAE-5C103FC5D0E3");
		public static readonly Guid Director = new("ABADF7BB-FCD2-4E9A-8A9E-8999DA7748E5");
		public static readonly Guid Alternate = new("4C9D2560-03D2-4DDB-AF23-996655BEC9A7");
		public static readonly Guid Coach = new("6FA7A2E8-2C2E-48FE-859C-AE61DF13022D");
		public static readonly Guid BookingResponsible = new("9FF534E8-61D7-422D-9DB5-B4D35864424A");
		public static readonly Guid AssociationEmail = new("12989129-62B0-42D1-B24E-7EDB8E57ED8F");
	}
}
