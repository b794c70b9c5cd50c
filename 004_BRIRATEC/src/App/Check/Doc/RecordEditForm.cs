/*
 * Binds the given record to a property grid so that edits change the object itself, then saves it
 * with NHDBHelper.SaveOrUpdate and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Common;

namespace App.Check.Doc
{
    /// <summary>
    /// Edits a sampling-result notice (质量监督抽查结果通知单) field by field and saves it; the
    /// notice editors hand it the record they have filled from the notice and the sample.
    /// </summary>
    public class RecordEditForm : XtraForm
    {
        private readonly object record;
        private PropertyGrid fieldGrid;
        private SimpleButton btnSave;

        public RecordEditForm(object record)
        {
            this.record = record;
            InitializeComponent();
            // Must follow InitializeComponent, which creates fieldGrid; before that call the field
            // is null.
            fieldGrid.SelectedObject = record;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                NHDBHelper.SaveOrUpdate(record);
                // Reached only if the save did not throw, so OK tells the caller the record was
                // stored; on failure the error is shown and the form stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.fieldGrid = new PropertyGrid();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            this.fieldGrid.Dock = DockStyle.Top;
            this.fieldGrid.Size = new Size(480, 520);
            this.fieldGrid.ToolbarVisible = false;
            this.btnSave.Location = new Point(393, 530);
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(480, 566);
            this.Controls.Add(this.fieldGrid);
            this.Controls.Add(this.btnSave);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
