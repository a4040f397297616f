/*
 * Sort keys for communication rule lists, with Template as the default value 0.
 */
namespace Planner.Domain.Communication.CommunicationRule
{
    public enum CommunicationRuleSortByEnum
    {
        Template = 0,
        TaskType = 1,
        TaskTypeVariant = 2,
        LetterEvent = 3
    }
}
