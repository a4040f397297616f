/*
 * Civil registration status codes with explicit, non-contiguous values. Casting an unlisted int,
 * such as 2, gives an unnamed value, which Enum.IsDefined can detect.
 */
namespace Planner.Domain
{
    public enum CivilRegistrationStatusCode
    {
        Living = 1,
        LivingHeighRoadCode = 3, // Person with CPR-vejkode
        LivingGreenland = 5, //Person registered in Greenland
        LivingHeighRoadCodeInGreenland = 7, //Person registered in Greenland with CPR-vejkode
        LivingNoResidence = 20,
        Cancelled = 30,
        Deleted = 50,
        Changed = 60,
        Disappeared = 70,
        Departed = 80,
        Dead = 90
    }
}
