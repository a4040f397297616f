using Edora.Certificates;
using Norvira.General;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization.Json;

namespace Planner.Domain.Utils
{
    [Serializable]
    public class QuadazaCredentials
    {
        #region Constructors

        /// <summary>
        /// Note that this is a working object, that should not be associated with a
        /// Department object in the database.
        /// </summary>
        public QuadazaCredentials(DepartmentCredentials departmentCredentials)
        {
            // This constructor skips the null guards and leaves Certificate, OrganisationName and
            // PersonName unset, so only the DepartmentCredentials-backed properties are usable.
            DepartmentCredentials = departmentCredentials;
        }

        /// <summary>
        /// Note that this is a working object, that should not be associated with a
        /// Department object in the database.
        /// </summary>
        public QuadazaCredentials(X509Certificate2 certificate, DepartmentCredentials departmentCredentials)
        {
            // Both arguments are checked before any use, so a null certificate fails here rather
            // than inside GetNormalizedSubject.
            Guard.IsNotNull(certificate, "certificate");
            Guard.IsNotNull(departmentCredentials, "departmentCredentials");

            // Organisation and person names come from the certificate subject, not from
            // DepartmentCredentials, so they reflect whichever certificate was passed in.
            CertificateSubjectName subject = certificate.GetNormalizedSubject();
            OrganisationName = subject.Organization;
            PersonName = subject.CommonName;

            Certificate = certificate;
            DepartmentCredentials = departmentCredentials;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This and the other pass-through properties throw NullReferenceException if
        /// DepartmentCredentials is null, which the first constructor does not prevent.
        /// </summary>
        public Guid DepartmentId
        {
            get
            {
                return DepartmentCredentials.DepartmentId;
            }
        }

        public X509Certificate2 Certificate { get; set; }

        public DepartmentCredentials DepartmentCredentials { get; set; }

        /// <summary>
        /// The value is the serial number stored on DepartmentCredentials, not one read from
        /// Certificate, so the two can differ if they are mismatched.
        /// </summary>
        public string CertificateSubjectSerialNumber
        {
            get
            {
                return DepartmentCredentials.CertificateSerialNumber;
            }
        }

        /// <summary>
        /// Uses Edora.Certificates.OrganisationType converted to int.
        /// The type of authority by which the department is allowed to perform
        /// the mandated tasks.
        /// </summary>
        public int OrganisationType
        {
            get
            {
                return DepartmentCredentials.OrganisationType;
            }
        }

        public string OrganisationCode
        {
            get
            {
                return DepartmentCredentials.OrganisationCode;
            }
        }

        public string OrganisationName { get; set; }

        public string PersonName { get; set; }

        #endregion
    }
}
