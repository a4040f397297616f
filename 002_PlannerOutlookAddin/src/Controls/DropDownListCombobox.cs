/*
 * A non-editable, owner-drawn combo box that puts a placeholder item at index 0 of its data and
 * can also act as a multiselect list. InitializeDataSource inserts the placeholder, binds the list
 * and decides whether the box is enabled and what is selected. OnDrawItem gets each row's text
 * from GetTextForItem and draws checkboxes while a multiselect list is open. In multiselect mode
 * every selection change toggles an index in SelectedIndexes, and SelectedItems and GetItems skip
 * index 0.
 */
using Planner.OutlookAddin.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Planner.OutlookAddin.Controls
{
    public class DropDownListCombobox : ComboBox
    {
        private bool _allowMultiselect;
        /// <summary>
        /// Holds positions in Items, so the placeholder counts: index 1 is the first real item.
        /// </summary>
        private List<int> _selectedIndexes = new List<int>();

        public DropDownListCombobox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public string StandardValue { get; set; }

        public bool ShouldDisableIfOnlyOneValue { get; set; }

        public bool DisableAutoSelectForOneValue { get; set; } // when true no item is selected even though there only is one value

        public string DisabledText { get; set; }

        public bool AllowMultiselect
        {
            get => _allowMultiselect;
            // When this is on, each selection change toggles an index in SelectedIndexes instead
            // of replacing the selection.
            set
            {
                _allowMultiselect = value;
                if (value)
                {
                    SelectedIndexChanged += SelectedIndexChangedForMultiselect;
                }
                else
                {
                    SelectedIndexChanged -= SelectedIndexChangedForMultiselect;
                }
            }
        }

        public List<int> SelectedIndexes
        {
            get => _selectedIndexes;
            // Null becomes an empty list. The repaint is marshalled through Invoke when the setter
            // is called off the UI thread, because a control must be refreshed on its owning
            // thread.
            set
            {
                _selectedIndexes = value ?? new List<int>();
                if (InvokeRequired)
                {
                    Invoke(new Action(Refresh));
                }
                else
                {
                    Refresh();
                }
            }
        }

        //AllowMultiSelect
        public List<object> SelectedItems => SelectedIndexes
            .Where(i => i > 0)
            .Select(index => GetItems()[index - 1])
            .ToList();

        /// <summary>
        /// Hides ComboBox.SelectedItem so that the placeholder reads as null; for example, with
        /// items [placeholder, A], choosing A returns A and choosing the placeholder returns null.
        /// </summary>
        public new object SelectedItem
        {
            get
            {
                var selectedItem = base.SelectedItem;
                return Items.Count > 0 && selectedItem != Items[0] ? selectedItem : null;
            }
            set => base.SelectedItem = value;
        }

        /// <summary>
        /// Paints the background, draws a focus rectangle only when the state is exactly Focus,
        /// then draws the text. Checkboxes appear only for a valid index while the multiselect list
        /// is enabled and dropped down, so the closed box shows plain joined text.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.State == DrawItemState.Focus)
            {
                e.DrawFocusRectangle();
            }

            int index = e.Index;
            string text = GetTextForItem(index);

            if (AllowMultiselect && index >= 0 && index < Items.Count && Enabled && DroppedDown)
            {
                DrawItemWithCheckbox(e, index, text);
                return;
            }

            DrawItemWithoutCheckbox(e, text);
        }

        private void DrawItemWithCheckbox(DrawItemEventArgs e, int index, string text)
        {
            bool isChecked = SelectedIndexes.Contains(index);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            CheckBoxRenderer.DrawCheckBox(
                e.Graphics,
                new Point(e.Bounds.X + 3, e.Bounds.Y + 3),
                e.Bounds,
                text,
                Font,
                (e.State & DrawItemState.Focus) != DrawItemState.None,
                isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }


        private static void DrawItemWithoutCheckbox(DrawItemEventArgs e, string text)
        {
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// Picks a row's text in priority order. Disabled with no data source gives DisabledText. A
        /// closed multiselect box gives the joined selection or the placeholder. An out-of-range
        /// index such as -1 gives DisabledText when the box is disabled and the text is set,
        /// otherwise the placeholder. Anything else gives the item's DisplayMember value, its
        /// ToString, or "(null)".
        /// </summary>
        private string GetTextForItem(int index)
        {

            string textToDisplay;
            if (DataSource == null && !Enabled)
            {
                textToDisplay = LocalizationHelper.Translate(DisabledText);
            }
            else if (AllowMultiselect && !DroppedDown)
            {
                if (SelectedIndexes.Any())
                {
                    // Example: selected indexes [3, 1] whose items are named C and A are ordered
                    // and joined to "A, C, ", and the next line cuts from the last comma to give
                    // "A, C".
                    textToDisplay = SelectedIndexes
                        .OrderBy(i => i)
                        .Select(i => Items[i])
                        .Select(item => (string)item.GetType().GetProperty(DisplayMember)?.GetValue(item))
                        .Aggregate("", (current, displayText) => current + displayText + ", ");
                    textToDisplay = textToDisplay.Remove(textToDisplay.LastIndexOf(','));
                }
                else
                {
                    textToDisplay = string.IsNullOrWhiteSpace(StandardValue) ? LocalizationHelper.Translate("General.DropDownStandardValue") : LocalizationHelper.Translate(StandardValue);
                }
            }

            else if (index < 0 || index >= Items.Count)
            {
                if (!string.IsNullOrWhiteSpace(DisabledText) && !Enabled)
                {
                    textToDisplay = LocalizationHelper.Translate(DisabledText);
                }
                else
                {
                    textToDisplay = string.IsNullOrWhiteSpace(StandardValue) ? LocalizationHelper.Translate("General.DropDownStandardValue") : LocalizationHelper.Translate(StandardValue);
                }
            }
            else
            {
                var item = Items[index];
                if (item == null)
                {
                    textToDisplay = "(null)";
                }
                else if (string.IsNullOrWhiteSpace(DisplayMember))
                {
                    textToDisplay = item.ToString();
                }
                else
                {
                    PropertyInfo prop = item.GetType().GetProperty(DisplayMember);
                    textToDisplay = prop == null ? item.ToString() : prop.GetValue(item).ToString();
                }
            }

            return textToDisplay;
        }

        /// <summary>
        /// Toggles the current SelectedIndex: choosing a checked row unchecks it and choosing an
        /// unchecked row checks it. An index of -1, as when the selection is cleared, changes
        /// nothing.
        /// </summary>
        private void SelectedIndexChangedForMultiselect(object sender, EventArgs e)
        {
            if (sender == null || SelectedIndex == -1)
            {
                return;
            }

            if (SelectedIndexes.Contains(SelectedIndex))
            {
                SelectedIndexes.Remove(SelectedIndex);
            }
            else
            {
                SelectedIndexes.Add(SelectedIndex);
            }

            Refresh();
        }

        /// <summary>
        /// Inserts a translated placeholder object at the front of the caller's list, which changes
        /// that list in place, then binds it. An empty list only disables the box. A list of count
        /// 2, meaning one real item, follows the single-value flags, and larger lists are enabled.
        /// When called off the UI thread the work runs through Invoke.
        /// </summary>
        public void InitializeDataSource(IList dataSource)
        {
            Action lambda = () =>
            {
                DisplayMember = "Name";

                string popUpStandardValue = string.IsNullOrWhiteSpace(StandardValue) ? LocalizationHelper.Translate("General.DropDownStandardValue") : LocalizationHelper.Translate(StandardValue);

                if (dataSource.Count == 0)
                {
                    Enabled = false;
                }
                else
                {
                    AddStandardItem(dataSource, dataSource[0].GetType(), popUpStandardValue);
                    DataSource = dataSource;
                    SelectedIndexes.Clear();
                    if (dataSource.Count == 2)
                    {
                        // Example: ShouldDisableIfOnlyOneValue false with
                        // DisableAutoSelectForOneValue true selects the placeholder (0). Every
                        // other combination selects the single real item (1), and the box is
                        // disabled only when ShouldDisableIfOnlyOneValue is set.
                        SelectedIndex = ShouldDisableIfOnlyOneValue || !DisableAutoSelectForOneValue ? 1 : 0; //autoselct first selectable item
                        Enabled = !ShouldDisableIfOnlyOneValue;
                    }
                    else
                    {
                        Enabled = true;
                    }
                }
            };

            if (InvokeRequired)
            {
                Invoke(lambda);
            }
            else
            {
                lambda.Invoke();
            }
        }

        /// <summary>
        /// Creates the placeholder from the type of the first list element, which therefore needs a
        /// parameterless constructor and a settable property named by DisplayMember.
        /// </summary>
        private void AddStandardItem(IList list, Type type, string displayText)
        {
            object standardItem = Activator.CreateInstance(type);

            type.GetProperty(DisplayMember).SetValue(standardItem, displayText, null);
            list.Insert(0, standardItem);
        }

        /// <summary>
        /// Returns Items from index 1 on, skipping the placeholder; SelectedItems subtracts one
        /// from each stored index to map into this list, so stored index 2 becomes position 1.
        /// </summary>
        public List<object> GetItems()
        {
            List<object> items = new List<object>();
            ObjectCollection thisItems = Items;

            for (int i = 1; i < thisItems.Count; i++)
            {
                items.Add(thisItems[i]);
            }
            return items;
        }
    }
}
