/*
 * Selector entry with a typed key, a display name and a disabled flag. The generic class validates
 * its inputs through Guard. The non-generic static SelectorItem provides Create helpers that let
 * TKey be inferred from the key. Key and name are fixed once built, while Disabled can change
 * later.
 */
using System;
using Norvira.General;

namespace Planner.Domain.Selectors
{
    [Serializable]
    public class SelectorItem<TKey>
    {
        public SelectorItem(TKey itemId, string displayName)
        {
            Guard.IsNotNull(itemId, nameof(itemId));
            // A display name of only whitespace is rejected here, along with null.
            Guard.IsNotNullOrWhiteSpace(displayName, nameof(displayName));

            ItemId = itemId;
            DisplayName = displayName;
        }

        public TKey ItemId { get; }

        public string DisplayName { get; }

        public bool Disabled { get; set; }
    }

    public static class SelectorItem
    {
        public static SelectorItem<TKey> Create<TKey>(TKey key, string displayName)
        {
            return new SelectorItem<TKey>(key, displayName);
        }

        public static SelectorItem<TKey> Create<TKey>(TKey key, string displayName, bool disabled)
        {
            // Goes through the constructor first, so validation runs before Disabled is applied.
            var item = new SelectorItem<TKey>(key, displayName) { Disabled = disabled };
            return item;
        }
    }
}
