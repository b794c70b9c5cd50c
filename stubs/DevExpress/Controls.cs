// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, item lists and the button-click event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Combo, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, DropDown
    }

    public enum TextEditStyles
    {
        Standard, HideTextEditor, DisableTextEditor
    }

    public enum CheckStyles
    {
        Standard, Radio
    }

    public enum PictureSizeMode
    {
        Clip, Stretch, Zoom, Squeeze
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        /// <summary>Raised when buttons come or go, so the editor can redraw them.</summary>
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Items.Add(button);
            }
            OnChanged();
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, EditorButton item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        private readonly EditorButton button;

        public ButtonPressedEventArgs(EditorButton button)
        {
            this.button = button;
        }

        public EditorButton Button
        {
            get { return button; }
        }
    }

    /// <summary>The items of a combo box; the editor that owns it is told of each change.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; OnChanged(); }
        }

        public int Add(object item)
        {
            items.Add(item);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(object[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void Remove(object item)
        {
            items.Remove(item);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public bool Contains(object item)
        {
            return items.Contains(item);
        }

        public int IndexOf(object item)
        {
            return items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The items of a ListBoxControl: the list box's own item collection.</summary>
    public class ListBoxItemCollection : ListBox.ObjectCollection
    {
        public ListBoxItemCollection(ListBox owner)
            : base(owner)
        {
        }
    }

    /// <summary>A value with an optional caption and a check state, in checked lists and checked combo boxes.</summary>
    public class CheckedListBoxItem
    {
        private CheckState checkState;

        /// <summary>Raised when CheckState changes, so the list showing the item can follow.</summary>
        internal event EventHandler CheckStateChanged;

        public CheckedListBoxItem(object value)
            : this(value, null)
        {
        }

        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState != value)
                {
                    checkState = value;
                    if (CheckStateChanged != null)
                    {
                        CheckStateChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Description))
            {
                return Description;
            }
            return Value == null ? "" : Value.ToString();
        }
    }

    /// <summary>The items of a checked list; raises Changed when items come or go, ItemCheckChanged when one is (un)checked.</summary>
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler Changed;
        internal event EventHandler ItemCheckChanged;

        public void Add(object value)
        {
            base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items)
            {
                Items.Add(item);
                item.CheckStateChanged += OnItemCheckChanged;
            }
            OnChanged();
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            item.CheckStateChanged += OnItemCheckChanged;
            OnChanged();
        }

        protected override void SetItem(int index, CheckedListBoxItem item)
        {
            this[index].CheckStateChanged -= OnItemCheckChanged;
            base.SetItem(index, item);
            item.CheckStateChanged += OnItemCheckChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].CheckStateChanged -= OnItemCheckChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (CheckedListBoxItem item in this)
            {
                item.CheckStateChanged -= OnItemCheckChanged;
            }
            base.ClearItems();
            OnChanged();
        }

        private void OnItemCheckChanged(object sender, EventArgs e)
        {
            if (ItemCheckChanged != null)
            {
                ItemCheckChanged(sender, e);
            }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}
