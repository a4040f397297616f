/*
 * Immutable request naming the person status whose attributes are fetched. The id is taken in the
 * constructor and has no setter, so it cannot change after creation.
 */
using System;
namespace Planner.Domain.Requests
{
    /// <summary>
    /// Represents a request to get all person attributes based on a person status id.
    /// </summary>
    [Serializable]
    public class GetAllPersonAttributesRequest
    {
        /// <summary>
        /// Initializes a new instance of the<see cref="T:Planner.Domain.Requests.GetAllPersonAttributesRequest" />class.
        /// </summary>
        /// <param name="personStatusId">The id for which person status attributes should be retrieved for</param>
        public GetAllPersonAttributesRequest(Guid personStatusId)
        {
            // No check is made on the id here; it is stored as given.
            this.PersonStatusId = personStatusId;
        }

        /// <summary>
        /// Gets the person status id.
        /// </summary>
        public Guid PersonStatusId { get; }
    }
}
