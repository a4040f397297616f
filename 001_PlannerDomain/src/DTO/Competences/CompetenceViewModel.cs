/*
 * Serializable view of a competence: id, name and comment, a hardware flag, and an external system
 * name and external id.
 */
using System;

namespace Planner.Domain.DTO.Competences
{
    [Serializable]
    public class CompetenceViewModel
    {
        public Guid CompetenceId { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public bool IsHardware { get; set; }

        public string ExternalSystemName { get; set; }

        public string ExternalId { get; set; }
    }
}
