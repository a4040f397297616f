/*
 * Search input for finding a person by a single search term. An integer picks which service
 * provider the search runs against.
 */
using System;

namespace Planner.Domain.Requests.Persons
{
    [Serializable]
    public class GetPersonBySearchTermRequest
    {
        // Search term is used to search for either a persons CPR number or CVR number or email or phone number
        public string SearchTerm { get; set; }
        // Service provider is used to know which service provider to search in. This request is only used for
        // universal finder, so constants from Reception.ServiceProviderCPR/CVR/PH/Email is used.
        public int ServiceProvider { get; set; }
        
    }
}
