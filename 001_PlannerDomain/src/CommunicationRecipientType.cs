/*
 * Serializable pairing of a recipient-type enum value with its display name.
 */
using Planner.Domain.Enums.Communication;
using System;

namespace Planner.Domain
{
    [Serializable]
    public class CommunicationRecipientType
    {
        public CommunicationRecipientTypeEnum RecipeientTypeEnum { get; set; }
        public string Name { get; set; }
    }
}
