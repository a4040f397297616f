/*
 * Declares an asynchronous lookup of PersonGroup entries driven by a search text string.
 */
using Planner.Domain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IPersonGroupService
    {
        Task<List<PersonGroup>> GetPersonGroupsByNameAsync(string personGroupSearchText);
    }
}
