// Stand-in for the Outlook object model's Explorer and its Selection (1-based, like Outlook's collections).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class Explorer
    {
        internal Explorer()
        {
            Selection = new Selection();
        }

        public Selection Selection { get; }

        public void ClearSelection()
        {
            Selection.List.Clear();
        }

        /// <summary>
        /// Changing the selection raises no SelectionChange event here, unlike Outlook's Explorer,
        /// which raises SelectionChange whenever its selection changes.
        /// </summary>
        public void AddToSelection(object item)
        {
            if (!Selection.List.Contains(item))
            {
                Selection.List.Add(item);
            }
        }
    }

    public class Selection
    {
        internal readonly List<object> List = new List<object>();

        internal Selection()
        {
        }

        public int Count => List.Count;

        public object this[object index]
        {
            get
            {
                var position = Convert.ToInt32(index);
                if (position < 1 || position > List.Count)
                {
                    throw new IndexOutOfRangeException($"Selection has {List.Count} item(s); index {position} is out of range.");
                }

                return List[position - 1];
            }
        }
    }
}
