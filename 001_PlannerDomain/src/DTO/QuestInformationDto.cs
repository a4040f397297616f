using System;

namespace Planner.Domain.DTO
{
    /// <summary>
    /// Class to store information for quests
    /// Only used as string to be stored in a job
    /// </summary>
    [Serializable]
    public class QuestInformationDto
    {
        /// <summary>
        /// Guest contact details kept as one formatted string on a job.
        /// </summary>
        public string Name { get; set; }

        public string Organisation { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }


        /// <summary>
        /// Produces four Danish-labelled lines separated by Environment.NewLine; null fields appear
        /// as empty text.
        /// </summary>
        public string GetFormattedStringFromQuestInformation()
        {
            return $"Navn: {Name} {Environment.NewLine}" +
                $"Organisation: {Organisation}{Environment.NewLine}" +
                $"Email: {Email}{Environment.NewLine}" +
                $"Telefonnummer: {PhoneNumber}";
        }
    }
}
