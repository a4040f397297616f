/*
 * Holds character length limits for a profession's name and external id.
 */
namespace Planner.Domain.Constants
{
	public static class ProfessionConst
	{
		public static readonly int NameMaxCharacters = 256;
		public static readonly int ExternalIdMaxCharacters = 64;
	}
}
