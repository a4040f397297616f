/*
 * Serializable address held as one street string plus a zip code.
 */
namespace Planner.Domain.DTO.External
{
    [System.Serializable]
    public class AddressExternal
    {
        public string Street { get; set; }

        public string ZipCode { get; set; }
    }
}
