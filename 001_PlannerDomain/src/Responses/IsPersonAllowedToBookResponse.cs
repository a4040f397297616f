/*
 * Serializable answer to whether a person may book, paired with a list of
 * CanCitizenBookOfferResponse reasons.
 */
using System;
using System.Collections.Generic;
using Planner.Domain.CanCitizenBookOffer;

namespace Planner.Domain.Responses
{
    [Serializable]
    public class IsPersonAllowedToBookResponse
    {
        public IsPersonAllowedToBookResponse()
        {
            // Reason starts empty, so callers can add entries without creating the list first.
            Reason= new List<CanCitizenBookOfferResponse>();
        }
        public bool IsPersonAllowedToBook { get; set; }
        
        public List<CanCitizenBookOfferResponse> Reason { get; set; }
    }
}
