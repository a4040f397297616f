/*
 * Holds a person status id with the person's given name and surname.
 */
using System;

namespace Planner.Domain.DTO.Person
{
    [Serializable]
    public class PersonByEmailConflictResponse
    {
        public Guid PersonStatusId { get; set; }
        public string GivenName { get; set; }
        public string SurName { get; set; }
    }
}
