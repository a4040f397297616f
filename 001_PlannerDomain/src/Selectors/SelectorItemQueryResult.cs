/*
 * Wraps an array of SelectorItem<TKey> as a query result. Guard rejects a null array, and the
 * array is stored as given, not copied.
 */
using System;
using Norvira.General;

namespace Planner.Domain.Selectors
{
    [Serializable]
    public class SelectorItemQueryResult<TKey>
    {
        public SelectorItemQueryResult(SelectorItem<TKey>[] selectorItems)
        {
            Guard.IsNotNull(selectorItems, nameof(selectorItems));

            SelectorItems = selectorItems;
        }

        public SelectorItem<TKey>[] SelectorItems { get; }
    }
}
