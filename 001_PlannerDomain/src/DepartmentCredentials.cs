/*
 * Serializable department credentials holding an organisation code and type plus a certificate
 * serial number.
 */
using Planner.Domain.Enums;

using System;

namespace Planner.Domain
{
    [Serializable]
    public class DepartmentCredentials
    {
        public Guid DepartmentId { get; set; }
        public string OrganisationCode { get; set; }
        public int OrganisationType { get; set; }
        /// <summary>
        /// Typed view over the stored int. Reads cast without validation, and IsUnemploymentFund
        /// compares through this view.
        /// </summary>
        public OrganisationTypeEnum OrganisationTypeEnum
        {
            get => (OrganisationTypeEnum)OrganisationType;
            set => OrganisationType = (int)value;
        }
        public string CertificateSerialNumber { get; set; }
        public Department Department { get; set; }

        public bool IsUnemploymentFund => OrganisationTypeEnum == OrganisationTypeEnum.UnemploymentFund;
    }
}
