/*
 * Lists fixed Guid ids for price categories. They cover internal use, citizens with and without
 * residence in the municipality, organisations, schools and institutions, external institutions,
 * service personnel, corporations and groups. All is a separate id of its own, not a union of the
 * others, and nothing in this class groups or orders the ids.
 */
using System;

namespace Planner.Domain.Constants.Payment
{
    public static class PriceCategoryConsts
    {
        public static readonly Guid Internal = new("A6D05817-8864-4F4F-9965-146ACEF10DE6");
        public static readonly Guid CitizenWithResidenceInMunicipality = new("67FC701F-DADD-4BEE-B691-1E97EF6E016A");
        public static readonly Guid CitizenWithoutResidenceInMunicipality = new("357C0A7B-AFD1-4D30-A5DB-59AC93797865");
        public static readonly Guid Organizations = new("0230F525-977C-467E-898B-685D3E509FA8");
        public static readonly Guid All = new("CE35D618-C30A-422E-854D-8B2C5BE49CD9");
        public static readonly Guid SchoolsAndInstitutions = new("AA36811D-D50D-448E-89C9-CD8D6D39ADA5");
        public static readonly Guid ExternalInstitutions = new("12D787FF-E41C-42D8-ACAA-06969D48080D");
        public static readonly Guid InternalServicePersonnel = new("D48F2836-60DB-4E32-8266-30529A8073D1");
        public static readonly Guid Corporation = new("0FF7CF5F-0B4A-4953-87D5-DEF5AF7528B3");
        public static readonly Guid Groups = new("D996C469-4D14-46DE-B1D4-6C6A0D0974F4");
    }
}
