using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Edora.Certificates
{
    public static class CertificateExtensions
    {
        /// <summary>
        /// Reads CN and O of the subject distinguished name, e.g. "CN=Ann Berg + SERIALNUMBER=CVR:1-RID:2,
        /// O=Town Hall, C=DK"; the first occurrence of each wins.
        /// </summary>
        public static CertificateSubjectName GetNormalizedSubject(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            var attributes = certificate.Subject.Split(',', '+').Select(part => part.Split(new[] { '=' }, 2)).Where(pair => pair.Length == 2).ToList();
            string Value(string name) => attributes.FirstOrDefault(pair => pair[0].Trim() == name)?[1].Trim();
            return new CertificateSubjectName(Value("CN"), Value("O"));
        }
    }
}
