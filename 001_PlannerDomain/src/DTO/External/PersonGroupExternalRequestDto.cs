/*
 * A serializable person-group request made only of public settable properties; nothing here
 * validates or fills them, so each starts as null or the enum's zero value.
 */
namespace Planner.Domain.DTO.External
{
    [System.Serializable]
    public class PersonGroupExternalRequestDto
    {
        public string Name { get; set; }
        public Planner.Domain.Enums.External.AllowedGrantsEnum AllowedGrantsEnum { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Cvr { get; set; }
        public string ProductionUnitNumber { get; set; }
        public AddressExternal Address { get; set; }
    }
}
