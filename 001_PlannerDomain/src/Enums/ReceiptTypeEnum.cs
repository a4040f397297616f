/*
 * Receipt kinds with implicit values 0 to 2 in declaration order.
 */
namespace Planner.Domain.Enums;

public enum ReceiptTypeEnum
{
    Nummerrulle,
    Vejledningstekst,
    Begge
}
