/*
 * Turns a rule name into two keys: "Age" gives "CanCitizenBookOffer.AgeTitle" and
 * "CanCitizenBookOffer.AgeDescription".
 */
using System;

namespace Planner.Domain.CanCitizenBookOffer;

[Serializable]
public readonly record struct CanCitizenBookOfferResponsePair
{
    public CanCitizenBookOfferResponsePair(string name)
    {
        Description = $"CanCitizenBookOffer.{name}Description";
        Title = $"CanCitizenBookOffer.{name}Title";
    }

    public string Description { get; }
    public string Title { get; }
}
