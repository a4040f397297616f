/*
 * Sort columns for online offer lists. OfferName is zero, the default.
 */
namespace Planner.Domain.OnlineOffers;

public enum OnlineOffersSortByColumn
{
    OfferName,
    CreationTime,
    TeamName,
    Duration,
}
