/*
 * Task conduct modes with the explicit, gapped values 1, 2, 3, 8 and 9.
 */
namespace Planner.Domain.Enums
{
    public enum TaskConductEnum
    {
        Personal = 1,
        Telephone = 2,
        Letter = 3,
        Video = 8,
        IndirectCitizenContact = 9
    }
}
