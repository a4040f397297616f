// Stand-in for the Outlook object model's calendar folder (MAPIFolder/Folder), its Items and their events.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);

    public delegate void MAPIFolderEvents_12_BeforeItemMoveEventHandler(object Item, MAPIFolder MoveTo, ref bool Cancel);

    public interface MAPIFolder
    {
        Items Items { get; }
    }

    public class Folder : MAPIFolder
    {
        internal Folder()
        {
            Items = new Items();
        }

        public Items Items { get; }

        public event MAPIFolderEvents_12_BeforeItemMoveEventHandler BeforeItemMove;

        internal event Action<AppointmentItem> Removed;

        internal void Add(AppointmentItem item)
        {
            Items.List.Add(item);
        }

        internal bool Contains(AppointmentItem item)
        {
            return Items.List.Contains(item);
        }

        internal void Remove(AppointmentItem item)
        {
            var cancel = false;
            // The target folder passed here is null, which Outlook passes only for a permanent
            // delete; an ordinary Outlook delete names the Deleted Items folder as the target.
            BeforeItemMove?.Invoke(item, null, ref cancel);
            if (cancel)
            {
                return;
            }

            Items.List.Remove(item);
            Removed?.Invoke(item);
        }
    }

    public class Items : IEnumerable
    {
        internal readonly List<AppointmentItem> List = new List<AppointmentItem>();

        internal Items()
        {
        }

        public int Count => List.Count;

        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        public IEnumerator GetEnumerator()
        {
            return List.ToArray().GetEnumerator();
        }

        internal void RaiseItemChange(AppointmentItem item)
        {
            ItemChange?.Invoke(item);
        }
    }
}
