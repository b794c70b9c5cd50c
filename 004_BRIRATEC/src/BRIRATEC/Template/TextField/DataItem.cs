using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Ui.Contracts;

namespace BRIRATEC.Template.TextField
{
    /// <summary>
    /// A single-choice picker: it fills a checked list with resource texts picked by a column type
    /// string, marks the entry matching an initial value, and copies each new selection into a
    /// caller-owned text box.
    /// </summary>
    public class DataItem : UserControl, IDataValueProvider
    {
        /// <summary>
        /// The caller's text box that this control overwrites whenever the list selection changes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit m_txtColValue;
        /// <summary>
        /// The column type string that decides which item set is loaded.
        /// </summary>
        private string m_ColTypeStr;
        private IContainer components;
        private CheckedListBoxControl checkedListBox;

        public DataItem(string wsflStr,string srcValue,DevExpress.XtraEditors.TextEdit txtCaption)
        {
            InitializeComponent();
            m_ColTypeStr = wsflStr;
            m_txtColValue = txtCaption;
            // Ordinal string equality against resource lookups picks one of three item sets: the
            // first matching branch wins, and any type matching none gets the longest list.
            if (m_ColTypeStr == GetText(3192))
            {
                checkedListBox.Items.AddRange(CreateItems(
                        24894, 59556, 59572, 60604, 60618, 60632, 60650, 60664, 3492, 59588,
                        63042, 59622, 59636, 60682, 60696, 59654, 63058, 63066, 63082, 63098,
                        59664, 59678, 59692, 59706, 63118, 59720, 60712, 59738, 59758, 59778,
                        59798, 59822, 59842, 60732, 60752, 59862, 59880, 63132, 59900, 60772,
                        59926, 59946, 60802, 59966, 32094, 33292, 33880, 24330, 60834, 61142,
                        27268, 60858, 60870, 23334, 60882, 23406, 23624, 23508, 9668, 9692,
                        9644, 9652, 60890, 23868, 24168, 24068, 23968, 27344));
            }
            else if (m_ColTypeStr == GetText(39548)
                || m_ColTypeStr == GetText(39672)
                || m_ColTypeStr == GetText(39788)
                || m_ColTypeStr == GetText(39804)
                || m_ColTypeStr == GetText(40036)
                || m_ColTypeStr == GetText(40118)
                || m_ColTypeStr == GetText(40248)
                || m_ColTypeStr == GetText(40266))
            {
                checkedListBox.Items.AddRange(CreateItems(
                        24894, 59556, 59572, 3492, 59600, 59588, 63042, 59622, 59636, 60682,
                        60696, 59654, 63058, 59664, 59678, 59692, 59706, 59720, 60712, 59738,
                        59758, 59778, 59798, 59822, 59842, 60732, 60752, 59862, 59880, 59900,
                        60772, 59926, 59946, 60802, 59966));
            }
            else
            {
                checkedListBox.Items.AddRange(CreateItems(
                        24816, 26960, 24572, 24994, 21492, 24894, 59556, 59572, 60604, 60618,
                        60632, 60650, 60664, 3492, 59588, 63042, 59622, 59636, 60682, 60696,
                        59654, 63058, 63066, 63082, 63098, 59664, 59678, 59692, 59706, 63118,
                        59720, 60712, 59738, 59758, 59778, 59798, 59822, 59842, 60732, 60752,
                        59862, 59880, 59900, 60772, 59926, 59946, 60802, 59966, 24330, 27104,
                        26894, 21554, 27268, 27034, 21692, 21740, 12768, 12780, 12796, 12808,
                        12824, 60906, 60932, 60950, 60968, 60990, 61012, 61038, 61060, 61090,
                        61112, 61168, 61196, 60858, 60870, 23334, 60882, 23406, 23624, 23508,
                        9668, 9692, 9644, 9652, 60890, 23868, 24168, 24068, 23968, 27344));
            }
            // Item values are the looked-up texts, so the initial value must equal a text exactly;
            // if none matches, nothing is preselected, and if several match, the last one stays
            // selected.
            foreach (CheckedListBoxItem item in checkedListBox.Items)
            {
                if (item.Value.ToString() == srcValue)
                {
                    checkedListBox.SelectedItem = item;
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Every visible string here, including the font and control names, comes from this
        /// id-based resource lookup.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Builds one list item per id, in the given order, so the order of the ids is the order
        /// shown.
        /// </summary>
        private static CheckedListBoxItem[] CreateItems(params int[] textIds)
        {
            CheckedListBoxItem[] items = new CheckedListBoxItem[textIds.Length];
            for (int i = 0; i < textIds.Length; i++)
            {
                string text = GetText(textIds[i]);
                // The same text serves as value and description, so what the user sees is exactly
                // what is returned and written to the text box.
                items[i] = new CheckedListBoxItem(text, text);
            }
            return items;
        }

        private void DataItem_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keeps the list single-choice: the selection, not the check marks, is the chosen value.
        /// </summary>
        private void checkedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex;
            selIndex = checkedListBox.SelectedIndex;
            // Clears every check mark so marks from earlier picks do not build up.
            foreach (CheckedListBoxItem item in checkedListBox.Items) item.CheckState = CheckState.Unchecked;
            // Restores the index saved before the loop so the selection is the one the user just
            // made.
            checkedListBox.SelectedIndex = selIndex;
            // Pushes the chosen text into the shared caption box at once, so that box tracks the
            // list without an explicit save.
            m_txtColValue.Text = checkedListBox.SelectedValue.ToString();
        }

        /// <summary>
        /// Reads the current selection's text, which is the same value last written to the caption
        /// box.
        /// </summary>
        public string GetDataValue()
        {
            return checkedListBox.SelectedValue.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            checkedListBox = new CheckedListBoxControl();
            ((ISupportInitialize)checkedListBox).BeginInit();
            SuspendLayout();
            checkedListBox.Appearance.Font = new Font(GetText(1324), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            checkedListBox.Appearance.Options.UseFont = true;
            checkedListBox.CheckOnClick = true;
            checkedListBox.Dock = DockStyle.Fill;
            checkedListBox.Location = new Point(0, 0);
            checkedListBox.MultiColumn = true;
            checkedListBox.Name = GetText(62924);
            checkedListBox.Size = new Size(602, 337);
            checkedListBox.TabIndex = 3;
            checkedListBox.SelectedIndexChanged += new EventHandler(checkedListBox_SelectedIndexChanged);
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(checkedListBox);
            Name = GetText(63150);
            Size = new Size(602, 337);
            Load += new EventHandler(DataItem_Load);
            ((ISupportInitialize)checkedListBox).EndInit();
            ResumeLayout(false);
        }
    }
}
