/*
 * Groups of document merge fields. Each group carries a text label through MergeFieldGroup. The
 * last three groups also carry MergeFieldGroupWfpModule set to TaskOrders, which ties them to that
 * module. The values start at 1, so the default zero matches no group.
 */
using Planner.Domain.Enums;

namespace Planner.Domain.MergeFields;

public enum MergeFieldGroupEnum
{
    [MergeFieldGroup("Borger")]
    CitizenFields = 1,

    [MergeFieldGroup("Basisfelter")]
    BaseFields = 2,

    [MergeFieldGroup("Betalingsbekræftelse")]
    PaymentFields = 3,
    
    [MergeFieldGroup("Møde (indkald, flyt og aflys)")]
    MeetingFields = 4,
    
    [MergeFieldGroup("Afsenderinformation")]
    SenderInformationFields = 5,
    
    [MergeFieldGroup("Bestillinger")]
    [MergeFieldGroupWfpModule(WfpModuleEnum.TaskOrders)]
    TaskOrderFields = 6,

    [MergeFieldGroup("Partstyper")]
    [MergeFieldGroupWfpModule(WfpModuleEnum.TaskOrders)]
    PartyTypeFields = 7,

    [MergeFieldGroup("Ansøger")]
    [MergeFieldGroupWfpModule(WfpModuleEnum.TaskOrders)]
    Applicant = 8,
        
}
