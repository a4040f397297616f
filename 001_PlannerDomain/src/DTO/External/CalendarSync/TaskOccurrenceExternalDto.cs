/*
 * Declares a serializable transfer class with no members of its own.
 */
namespace Planner.Domain.DTO.External.CalendarSync
{
    [System.Serializable]
    public class TaskOccurrenceExternalDto
    {
    }
}
