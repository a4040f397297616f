/*
 * Holds character length limits for a setting's value and its description.
 */
namespace Planner.Domain.Constants
{
	public static class SettingConst
	{
		public static readonly int SettingValueMaxCharacters = 4000;
		public static readonly int DescriptionMaxCharacters = 1000;
	}
}
