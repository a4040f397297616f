/*
 * Filter choices with implicit values 0 to 3, where NoFilter is the default.
 */
namespace Planner.Domain.Enums;

public enum TaskPersonStatusLinkNegativeAmountFilterType
{
    NoFilter,
    
    OnlinePayments,
    
    InvoicePayments,
    
    Both
}
