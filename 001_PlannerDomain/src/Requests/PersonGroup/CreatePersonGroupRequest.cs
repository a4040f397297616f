/*
 * Wraps a PersonGroup for creation. Contact persons are required unless the caller passes false,
 * and both values are fixed by the constructor.
 */
using System;
using Planner.Domain;

namespace Planner.Domain.Requests.PersonGroup
{
    [Serializable]
    public class CreatePersonGroupRequest
    {
        public CreatePersonGroupRequest(Domain.PersonGroup personGroup, bool areContactPersonsRequired = true)
        {
            PersonGroup = personGroup;
            AreContactPersonsRequired = areContactPersonsRequired;
        }

        public Domain.PersonGroup PersonGroup { get; }
        public bool AreContactPersonsRequired { get; }
    }
}
