// Stand-in for DevExpress.XtraEditors drop-down editors: DateEdit (calendar), CheckedComboBoxEdit (check list)
// and MemoExEdit (memo), each a text box with a drop-down button on PopupBaseEdit.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor: EditValue is a DateTime or null (shown empty); the drop-down is a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date; DateTime.MinValue when EditValue is null.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ConvertEditValue(object value)
        {
            if (value == null || value is DBNull || value is DateTime)
            {
                return value is DBNull ? null : value;
            }
            DateTime date;
            return TryParse(value.ToString(), out date) ? (object)date : null;
        }

        protected override object ParseEditorText()
        {
            if (Editor.Text.Trim().Length == 0)
            {
                return null;
            }
            DateTime date;
            return TryParse(Editor.Text, out date) ? (object)date : EditValue;
        }

        private bool TryParse(string text, out DateTime date)
        {
            text = text.Trim();
            foreach (string format in new[] { Properties.Mask.EditMask, Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString })
            {
                if (!string.IsNullOrEmpty(format) && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                {
                    return true;
                }
            }
            return DateTime.TryParse(text, out date);
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is DateTime))
            {
                return "";
            }
            string format = Properties.DisplayFormat.FormatString;
            return ((DateTime)value).ToString(string.IsNullOrEmpty(format) ? "d" : format);
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            calendar.SetDate(EditValue is DateTime ? DateTime : DateTime.Today);
            calendar.DateSelected += delegate(object sender, DateRangeEventArgs e)
            {
                SetEditValue(e.Start.Date, true);
                ClosePopup();
            };
            return calendar;
        }
    }

    /// <summary>
    /// A combo box of check boxes: EditValue is the checked items' values joined by Properties.SeparatorChar
    /// and a space; setting EditValue (or typing) checks the items it names.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private bool syncing;

        public CheckedComboBoxEdit()
        {
            Properties.Items.ItemCheckChanged += delegate
            {
                if (!syncing)
                {
                    SetEditValue(JoinCheckedValues(), true);
                }
            };
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        private string JoinCheckedValues()
        {
            IEnumerable<string> values = Properties.Items
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => item.Value == null ? "" : item.Value.ToString());
            return string.Join(Properties.SeparatorChar + " ", values);
        }

        /// <summary>Checks exactly the items whose values the text names.</summary>
        private void CheckNamedItems(string text)
        {
            HashSet<string> names = new HashSet<string>(
                (text ?? "").Split(Properties.SeparatorChar).Select(name => name.Trim()).Where(name => name.Length > 0));
            syncing = true;
            try
            {
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    string value = item.Value == null ? "" : item.Value.ToString();
                    item.CheckState = names.Contains(value) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void ShowEditValue()
        {
            base.ShowEditValue();
            CheckNamedItems(Editor.Text);
        }

        protected override object ParseEditorText()
        {
            CheckNamedItems(Editor.Text);
            return Editor.Text;
        }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                list.Items.Add(item, item.CheckState);
            }
            list.Height = Math.Min(Math.Max(list.Items.Count, 1) * list.ItemHeight + 6, 240);
            // Each check is written to the item at once and so reaches EditValue straight away.
            // The library's drop-down list offers a Select All item and OK and Cancel buttons by
            // default, and changes the value only when the drop-down is accepted.
            list.ItemCheck += delegate(object sender, ItemCheckEventArgs e)
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
            };
            return list;
        }
    }

    /// <summary>A one-line text editor whose drop-down is a memo for editing long text.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoExEdit();
        }

        public new RepositoryItemMemoExEdit Properties
        {
            get { return (RepositoryItemMemoExEdit)base.Properties; }
        }

        /// <summary>
        /// The drop-down is only the text box, without the OK and Cancel buttons of the library's
        /// memo drop-down.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            return new TextBox
            {
                Multiline = true,
                AcceptsReturn = true,
                ScrollBars = ScrollBars.Vertical,
                Size = new Size(Math.Max(Width, 240), 140),
                Text = Editor.Text
            };
        }

        /// <summary>
        /// However the memo closes, its changed text becomes the new value. In the library, closing
        /// the drop-down by Cancel or Escape keeps the old text.
        /// </summary>
        protected override void OnPopupClosed(Control popupControl)
        {
            if (popupControl.Text != Editor.Text)
            {
                EditValue = popupControl.Text;
            }
        }
    }
}
