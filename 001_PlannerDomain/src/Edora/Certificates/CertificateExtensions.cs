using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Edora.Certificates
{
    public static class CertificateExtensions
    {
        /// <summary>
        /// Reads the subject distinguished name, e.g. "CN=Ann Berg + SERIALNUMBER=CVR:1-RID:2,
        /// O=Town Hall, C=DK", into its parts. Attribute names are matched case-insensitively (the
        /// OID forms 2.5.4.3 and 2.5.4.10 count as CN and O), values lose surrounding quotes and
        /// escapes, and the first occurrence of an attribute wins.
        /// </summary>
        public static CertificateSubjectName GetNormalizedSubject(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            var attributes = ParseDistinguishedName(certificate.Subject);
            attributes.TryGetValue("CN", out var commonName);
            attributes.TryGetValue("O", out var organization);
            return new CertificateSubjectName(commonName, organization);
        }

        private static Dictionary<string, string> ParseDistinguishedName(string distinguishedName)
        {
            var attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(distinguishedName))
            {
                return attributes;
            }

            var current = new StringBuilder();
            var inQuotes = false;
            for (var i = 0; i < distinguishedName.Length; i++)
            {
                var c = distinguishedName[i];
                if (c == '\\' && i + 1 < distinguishedName.Length)
                {
                    current.Append(c).Append(distinguishedName[++i]);
                }
                else if (c == '"')
                {
                    inQuotes = !inQuotes;
                    current.Append(c);
                }
                else if (!inQuotes && (c == ',' || c == ';' || c == '+'))
                {
                    AddAttribute(attributes, current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }

            AddAttribute(attributes, current.ToString());
            return attributes;
        }

        private static void AddAttribute(Dictionary<string, string> attributes, string attribute)
        {
            var separator = attribute.IndexOf('=');
            if (separator <= 0)
            {
                return;
            }

            var name = attribute.Substring(0, separator).Trim();
            if (name.StartsWith("OID.", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(4);
            }

            if (name == "2.5.4.3")
            {
                name = "CN";
            }
            else if (name == "2.5.4.10")
            {
                name = "O";
            }

            if (!attributes.ContainsKey(name))
            {
                attributes[name] = UnescapeValue(attribute.Substring(separator + 1).Trim());
            }
        }

        private static string UnescapeValue(string value)
        {
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
            {
                value = value.Substring(1, value.Length - 2);
            }

            var result = new StringBuilder(value.Length);
            for (var i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    i++;
                }
                else if (value[i] == '"' && i + 1 < value.Length && value[i + 1] == '"')
                {
                    i++;
                }

                result.Append(value[i]);
            }

            return result.ToString();
        }
    }
}
