/*
 * Caseworker as exposed to the external booking service: an identifier string plus given name,
 * middle name and surname.
 */
namespace Planner.Domain.DTO.ExternalBookingService
{
    [System.Serializable]
    public class CaseWorker
    {
        public string CaseWorkerIdentifier { get; set; }

        public string CaseWorkerGivenName { get; set; }

        public string CaseWorkerMiddleName { get; set; }

        public string CaseWorkerSurname { get; set; }
    }
}
