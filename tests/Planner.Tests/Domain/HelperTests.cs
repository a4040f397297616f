/*
 * Tests for small domain helpers. They cover name and string formatting on DTOs, a name-length
 * limit, phone validation, super-admin detection from a list of rights, production detection from
 * ASPNETCORE_ENVIRONMENT, the merge-XML bytes, a response factory and both constructors of the
 * credentials class. The environment test changes a process-wide variable and restores it in a
 * finally block, and any test running in parallel in the same process can see the temporary
 * values. The certificate test decodes the embedded DER bytes and checks which subject parts the
 * credentials read.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Planner.Domain;
using Planner.Domain.Auth.Enums;
using Planner.Domain.Auth.Results;
using Planner.Domain.Auth.Results.Dto;
using Planner.Domain.DTO;
using Planner.Domain.Environments;
using Planner.Domain.Security.Users;
using Planner.Domain.Synchronization;
using Planner.Domain.TaskOrders;
using Planner.Domain.Utils;
using Xunit;

namespace Planner.Tests.Domain
{
    public class HelperTests
    {
        // Self-signed test certificate (DER), subject "CN=Ann Berg, O=Town Hall, C=DK", made with openssl.
        private const string SelfSignedCertificate =
            "MIICRjCCAa+gAwIBAgIUYMjxquQyXno783n2WeDrA/T5gw0wDQYJKoZIhvcNAQELBQAwNDERMA8GA1UEAwwIQW5uIEJlcmcxEjAQ" +
            "BgNVBAoMCVRvd24gSGFsbDELMAkGA1UEBhMCREswIBcNMjYxMjE4MTAzNTIxWhgPMjEyNjExMjQxMDM1MjFaMDQxETAPBgNVBAMM" +
            "CEFubiBCZXJnMRIwEAYDVQQKDAlUb3duIEhhbGwxCzAJBgNVBAYTAkRLMIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDmuc2r" +
            "pHNokkIcMzmV11FFBT78JuSS+CLR2kxRB2eHcIdWyb+JJp+OJxBq0A36OZEJof6xfD30vX7YW6StVx0qgRO+cA6VO061bM2hKskF" +
            "ZSv4tsX1ZPf1RGqK7WYYbmRh40xj5SNbjndbZNDDMP5kWgHihFOS+7m9mgZyQIW3swIDAQABo1MwUTAdBgNVHQ4EFgQUkZ088oI1" +
            "fUzEdBYkFzvvv7QPKDAwHwYDVR0jBBgwFoAUkZ088oI1fUzEdBYkFzvvv7QPKDAwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0B" +
            "AQsFAAOBgQASZYth6SL4Qy/HaNbxKRv8Kzu/ksSbgSelPrs48nlEeQOeywWTKDfvS0FKL8NaXlD55Fi4rceNQWgwGUmv0I2aiuTq" +
            "nDeEMobtLbqSctWdBDfs/+Tt8LBTNSKAmILo/XzHwoeVzJQO+XWBfaopS/Lx0C5lGisJPUvCNydClgzPQg==";

        [Fact]
        public void D50_FormattingAndValidationHelpers()
        {
            // With only a first name set, the full name has no trailing space.
            Assert.Equal("Ann", new SyncUserDto { FirstName = "Ann" }.GetFullName());
            Assert.Equal("(7-Main)", new Agent { AgentId = 7, Name = "Main" }.ToString());
            // The extension is the text after the last dot, and a name without a dot gives back
            // the whole name.
            Assert.Equal("pdf", new PersonGroupFileDto(new PersonGroupFile { Name = "a.b.pdf" }).Extension);
            Assert.Equal("readme", new PersonGroupFileDto(new PersonGroupFile { Name = "readme" }).Extension);
            // The limit is 250 characters inclusive: 251 is too long and 250 is allowed.
            Assert.True(UserConstantsHelper.IsNameLongerThanAllowed(new string('x', 251)));
            Assert.False(UserConstantsHelper.IsNameLongerThanAllowed(new string('x', 250)));

            var user = new UserForLogin { GivenName = "Ann", Surname = "Berg", UserRights = new List<RightDto> { new RightDto { ObjectType = ObjectType.SuperAdministrator, Operation = Operation.Read } } };
            Assert.Equal("Ann Berg", user.Fullname);
            // A Read right on SuperAdministrator is not enough. IsSuperAdmin turns true only once
            // an Execute right is added, and it reflects the list as it is when the property is
            // read.
            Assert.False(user.IsSuperAdmin);
            user.UserRights.Add(new RightDto { ObjectType = ObjectType.SuperAdministrator, Operation = Operation.Execute });
            Assert.True(user.IsSuperAdmin);

            // A missing number and one containing letters are both invalid, while spaces and a
            // leading plus sign are accepted.
            Assert.True(new CaseworkerPhoneNumberDto().IsPhoneNumberInvalid);
            Assert.True(new CaseworkerPhoneNumberDto { PhoneNumber = "12ab" }.IsPhoneNumberInvalid);
            Assert.False(new CaseworkerPhoneNumberDto { PhoneNumber = "+45 12 34 56 78" }.IsPhoneNumberInvalid);

            var nl = Environment.NewLine;
            // Each field gets a Danish label and its own line, joined by Environment.NewLine. The
            // unset email leaves an empty value, and the name line keeps a space before the line
            // break.
            Assert.Equal($"Navn: Ann {nl}Organisation: Town{nl}Email: {nl}Telefonnummer: 1",
                new QuestInformationDto { Name = "Ann", Organisation = "Town", PhoneNumber = "1" }.GetFormattedStringFromQuestInformation());
        }

        [Fact]
        public void D52_EnvironmentAssemblyXmlWrapAndCredentials()
        {
            var saved = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
            try
            {
                Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", "Prod");
                Assert.True(EnvironmentHelper.IsProduction());
                // Both "Prod" and a value with text in front of "Prod" count as production, but
                // lower-case "prod" does not, so the match is case-sensitive; an unset variable
                // also gives false.
                Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", "DalveniaProd");
                Assert.True(EnvironmentHelper.IsProduction());
                Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", "prod");
                Assert.False(EnvironmentHelper.IsProduction());
                Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", null);
                Assert.False(EnvironmentHelper.IsProduction());
            }
            finally
            {
                // Restoring the variable in finally stops it leaking into later tests even when an
                // assert fails.
                Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", saved);
            }

            Assert.Same(typeof(Person).Assembly, AssemblyRef.Get());
            var bytes = XmlHelper.GetMergeXmlByteArray();
            // The bytes are the UTF-8 encoding of the merge-XML constant with no byte-order mark,
            // which is why the first byte is '<'.
            Assert.Equal(Encoding.UTF8.GetBytes(EventInstanceMergeXml.MergeXmlWord), bytes);
            Assert.Equal((byte)'<', bytes[0]);

            var ids = new[] { Guid.NewGuid() };
            // The response keeps the same array instance that the command result holds.
            Assert.Same(ids, CreateRecurringTaskOrderBookingResponse.FromCommandResult(new CreatedTasksCommandResult { TaskIds = ids }).TaskIds);

            var department = Guid.NewGuid();
            var credentials = new DepartmentCredentials { DepartmentId = department, CertificateSerialNumber = "CVR:1", OrganisationType = 3, OrganisationCode = "X" };
            var quadaza = new QuadazaCredentials(credentials);
            // Every credential field is copied across, and this constructor leaves
            // OrganisationName null.
            Assert.Equal((department, "CVR:1", 3, "X"), (quadaza.DepartmentId, quadaza.CertificateSubjectSerialNumber, quadaza.OrganisationType, quadaza.OrganisationCode));
            Assert.Null(quadaza.OrganisationName);
        }

        [Fact]
        public void QuadazaCredentials_CertificateConstructorGuardsAndReadsSubject()
        {
            var credentials = new DepartmentCredentials();
            // Each argument is null-checked, and a null for either one throws
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new QuadazaCredentials(null, credentials));

            using (var certificate = new X509Certificate2(Convert.FromBase64String(SelfSignedCertificate)))
            {
                Assert.Throws<ArgumentNullException>(() => new QuadazaCredentials(certificate, null));
                var quadaza = new QuadazaCredentials(certificate, credentials);
                // The organisation name comes from the O part of the certificate subject and the
                // person name from the CN part.
                Assert.Equal(("Town Hall", "Ann Berg"), (quadaza.OrganisationName, quadaza.PersonName));
                // The certificate is held by reference, so disposing it at the end of the using
                // block also disposes the one the credentials hold.
                Assert.Same(certificate, quadaza.Certificate);
            }
        }
    }
}
