/*
 * A user control filled by a list box of four fixed entries, with its font, entries and names
 * fetched by numeric id through LookupString; GetDataValue reports the list box's text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ui.Contracts;

namespace BRIRATEC.Template.TextField
{
    //
    // 摘要:
    //     表示下拉列表
    public class DateItem : UserControl, IDataValueProvider
    {
        private IContainer components;
        private ListBox txtValue;

        public DateItem()
        {
            InitializeComponent();
        }

        public DateItem(string srcValue)
        {
            InitializeComponent();
            // Setting Text on a ListBox selects the entry whose text matches srcValue rather than
            // storing free text.
            txtValue.Text = srcValue;
        }

        public string GetDataValue()
        {
            string retString = "";
            retString = txtValue.Text;
            return retString;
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
            this.txtValue = new ListBox();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Dock = DockStyle.Fill;
            this.txtValue.Font = new Font((string)LookupString(37970), 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.FormattingEnabled = true;
            this.txtValue.ItemHeight = 29;
            this.txtValue.Items.AddRange(new object[] {
                LookupString(59532),
                LookupString(63170),
                LookupString(63196),
                LookupString(63212)});
            this.txtValue.Location = new Point(0, 0);
            this.txtValue.Name = (string)LookupString(63236);
            this.txtValue.Size = new Size(291, 149);
            this.txtValue.TabIndex = 0;
            // 
            // DateItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtValue);
            this.Name = (string)LookupString(63262);
            this.Size = new Size(291, 149);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the lookup result as an object; names and the font family cast it to string,
        /// while list entries are added uncast.
        /// </summary>
        internal static object LookupString(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
