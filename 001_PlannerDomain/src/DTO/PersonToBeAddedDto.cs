/*
 * Describes a person to be added, with a role type, optional dates, a calendar link and a
 * relatives count. The extension method totals persons including their relatives.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class PersonToBeAddedDto
    {
        public Guid PersonStatusId { get; set; }

        public Guid TaskPersonStatusLinkRoleTypeId { get; set; }

        public DateTime? Deadline { get; set; }

        public DateTime? FinalDate { get; set; }

        public string CalendarLink { get; set; }

        public int NumberOfRelatives { get; set; }

        public bool IsCommunicationDisabled { get; set; }
    }

    public static class PersonToBeAddedDtoExtensions
    {
        /// <summary>
        /// Counts each entry once plus its relatives: two entries with 0 and 3 relatives give 1 + 4
        /// = 5. An empty list gives 0, and a null list makes Sum throw ArgumentNullException.
        /// </summary>
        public static int TotalPersonsCount(this List<PersonToBeAddedDto> personsToBeAdded)
        {
            var selfCount = 1;

            return personsToBeAdded.Sum(p => selfCount + p.NumberOfRelatives);
        }
    }
}
