/*
 * Connector setting keys numbered 1 to 11, with no zero member, so a default instance matches none
 * of them.
 */
namespace Planner.Domain.Enums.Communication
{
    public enum ConnectorSettingTypeEnum
    {
        MaterialId = 1,
        SystemId = 2,
        CertificateSubjectName = 3,
        ClientId = 4,
        ClientSecret = 5,
        Scope = 6,
        From = 7,
        To = 8,
        DocumentTypeText = 9,
        ProgramPathwayId = 10,
        UseProgramPathwayFromTaskType = 11
    }
}
