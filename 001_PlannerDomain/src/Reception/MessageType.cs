/*
 * An enum without named members; a default instance holds zero.
 */
namespace Planner.Domain.Reception
{
	public enum MessageType
	{
	}
}
