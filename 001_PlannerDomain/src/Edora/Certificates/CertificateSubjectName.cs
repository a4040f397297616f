using System;

namespace Edora.Certificates
{
    /// <summary>
    /// The parts of a certificate subject that the domain reads.
    /// </summary>
    [Serializable]
    public class CertificateSubjectName
    {
        public CertificateSubjectName(string commonName, string organization)
        {
            CommonName = commonName;
            Organization = organization;
        }

        /// <summary>
        /// The CN attribute, or null when the subject has none.
        /// </summary>
        public string CommonName { get; }

        /// <summary>
        /// The O attribute, or null when the subject has none.
        /// </summary>
        public string Organization { get; }
    }
}
