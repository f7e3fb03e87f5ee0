using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// A ComboBox whose drop-down is a list of check boxes, one for each entry of Items. The box
    /// shows the checked entries' texts, joined with ", ".
    /// </summary>
    public class CheckBoxComboBox : ComboBox
    {
        readonly CheckBoxComboBoxItemList _checkBoxItems;
        readonly CheckedListBox _list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckBoxComboBox()
        {
            _checkBoxItems = new CheckBoxComboBoxItemList(this);
            // The native list is kept to a sliver; the check boxes show in _popup instead.
            IntegralHeight = false;
            DropDownHeight = 1;
            _popup.Items.Add(new ToolStripControlHost(_list) { Padding = Padding.Empty, AutoSize = false });
            _list.ItemCheck += List_ItemCheck;
        }

        /// <summary>
        /// One checkable entry for each entry of Items, in the same order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get { return _checkBoxItems; }
        }

        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();

        /// <summary>
        /// The property of an entry that gives its check box text; empty uses the entry's own text.
        /// </summary>
        public string DisplayMemberSingleItem { get; set; } = "";

        internal string ItemText(object item)
        {
            if (string.IsNullOrEmpty(DisplayMemberSingleItem))
                return GetItemText(item);
            PropertyDescriptor property = TypeDescriptor.GetProperties(item)[DisplayMemberSingleItem];
            return property == null ? GetItemText(item) : Convert.ToString(property.GetValue(item));
        }

        internal void UpdateText()
        {
            Text = string.Join(", ", _checkBoxItems.Where(x => x.Checked).Select(x => x.Text));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            _list.Items.Clear();
            _list.ForeColor = CheckBoxProperties.ForeColor;
            _list.Font = Font;
            foreach (CheckBoxComboBoxItem item in _checkBoxItems)
                _list.Items.Add(item.Text, item.Checked);
            _popup.Items[0].Size = new System.Drawing.Size(Width,
                Math.Max(1, _list.Items.Count) * _list.ItemHeight + 4);
            _popup.Show(this, 0, Height);
        }

        void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the box changes, so the new state is in e.NewValue.
            if (e.Index < _checkBoxItems.Count)
                _checkBoxItems[e.Index].Checked = e.NewValue == CheckState.Checked;
        }
    }

    /// <summary>
    /// One entry of a CheckBoxComboBox with its check state.
    /// </summary>
    public class CheckBoxComboBoxItem
    {
        readonly CheckBoxComboBox _owner;
        bool _checked;

        internal CheckBoxComboBoxItem(CheckBoxComboBox owner, object value)
        {
            _owner = owner;
            Value = value;
        }

        internal object Value { get; }

        public string Text
        {
            get { return _owner.ItemText(Value); }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                _owner.UpdateText();
            }
        }
    }

    /// <summary>
    /// Mirrors the owner's Items. ObjectCollection raises no change events, so the mirror is
    /// brought up to date on each read; an entry that stays keeps its check state.
    /// </summary>
    public class CheckBoxComboBoxItemList : IEnumerable<CheckBoxComboBoxItem>
    {
        readonly CheckBoxComboBox _owner;
        List<CheckBoxComboBoxItem> _items = new List<CheckBoxComboBoxItem>();

        internal CheckBoxComboBoxItemList(CheckBoxComboBox owner)
        {
            _owner = owner;
        }

        public CheckBoxComboBoxItem this[int index]
        {
            get { return Synced()[index]; }
        }

        public int Count
        {
            get { return Synced().Count; }
        }

        public IEnumerator<CheckBoxComboBoxItem> GetEnumerator()
        {
            return Synced().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        List<CheckBoxComboBoxItem> Synced()
        {
            ComboBox.ObjectCollection entries = _owner.Items;
            bool same = entries.Count == _items.Count;
            for (int i = 0; same && i < entries.Count; i++)
                same = Equals(entries[i], _items[i].Value);
            if (same)
                return _items;

            // Rebuilt in Items' order, reusing the old entry for each value still there.
            List<CheckBoxComboBoxItem> old = _items;
            _items = new List<CheckBoxComboBoxItem>(entries.Count);
            foreach (object value in entries)
            {
                CheckBoxComboBoxItem item = old.FirstOrDefault(x => Equals(x.Value, value));
                if (item != null)
                    old.Remove(item);
                _items.Add(item ?? new CheckBoxComboBoxItem(_owner, value));
            }
            // A checked entry that left Items must leave the shown text too.
            if (old.Any(x => x.Checked))
                _owner.UpdateText();
            return _items;
        }
    }
}
