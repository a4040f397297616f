/*
 * Value and label pair whose constructor passes both arguments through Guard checks before storing
 * them. Both properties are read-only after construction.
 */
using Norvira.General;

namespace Planner.OutlookAddin.DomainObjects
{
    public class SelectorItem<TValue> where TValue : struct
    {
        public SelectorItem(TValue value, string label)
        {
            Guard.IsNotNull(value, nameof(value));
            Guard.IsNotNullOrWhiteSpace(label, nameof(label));

            Value = value;
            Label = label;
        }

        public TValue Value { get; }
        public string Label { get; }
    }
}
