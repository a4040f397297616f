/*
 * Response wrapper holding an array of SelectorItem entries for value type TValue.
 */
namespace Planner.OutlookAddin.DomainObjects
{
    public class GetSelectorItemsResponse<TValue> where TValue : struct
    {
        public SelectorItem<TValue>[] Items { get; set; }
    }
}
