/*
 * An enum without named members; a default instance holds zero.
 */
namespace Planner.Domain.Causalities
{
	public enum ReceptionStates
	{
	}
}
