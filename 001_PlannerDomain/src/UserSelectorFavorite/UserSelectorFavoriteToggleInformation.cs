/*
 * Serializable input naming a user, a selector favourite kind and the selector value it applies
 * to.
 */
using Planner.Domain.Enums;
using System;

namespace Planner.Domain.UserSelectorFavorite
{
    [Serializable]
    public class UserSelectorFavoriteToggleInformation
    {
        public UserSelectorFavoriteEnum SelectorFavorite { get; set; }
        public string SelectorValue { get; set; }
        public Guid UserId { get; set; }
    }
}
