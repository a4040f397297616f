/*
 * Public fields that carry a person status id with the new given name and surname.
 */
namespace Planner.Domain.Requests
{
    using System;

    [Serializable]
    public class UpdatePersonNameRequest
    {
        public string GivenName;

        public Guid PersonStatusId;

        public string SurName;
    }
}
