/*
 * Declares person operations. Two asynchronous lookups return PersonResponseDto data: a single
 * person by department id and cpr, and a list by online username. Creation by email and name
 * update hand back the raw HttpResponseMessage, so the caller handles the status.
 */
using Planner.Domain.DTO.Person;
using Planner.Domain.NorviraPlannerApi.Persons;
using Planner.Domain.Requests;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Planner.OutlookAddin.ApiServices.Interfaces
{
    public interface IPersonService
    {
        Task<PersonResponseDto> GetPersonByCprAndDepartmentAsync(Guid departmentId, string cpr);

        Task<List<PersonResponseDto>> GetPersonByOnlineUsernameAsync(string onlineUsername);

        Task<HttpResponseMessage> CreatePersonByEmail(PersonByEmailRequest request);

        Task<HttpResponseMessage> UpdatePersonName(UpdatePersonNameRequest request);
    }
}
