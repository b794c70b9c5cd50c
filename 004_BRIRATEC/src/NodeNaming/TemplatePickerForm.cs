/*
 * Shows a modal dialog that loads Template records matching two filter values and lets the user
 * pick one. The constructor stores the values. Load passes them with two looked-up field names to
 * NHDBHelper.GetAll and binds the result to a read-only grid. OK copies the focused row's ID into
 * SelectedTemplateId and returns DialogResult.OK, while Cancel returns DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NodeNaming {
    internal class TemplatePickerForm : XtraForm {
        /// <summary>
        /// Set only by okButton_Click, so it stays null after Cancel and should be read only after
        /// an OK result.
        /// </summary>
        public object SelectedTemplateId;
        private string firstFilterValue;
        private string secondFilterValue;
        private IContainer components = null;
        private PanelControl buttonPanel;
        private SimpleButton okButton;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn column1;
        private GridColumn column2;
        private GridColumn column3;
        private GridColumn column4;
        private GridColumn column5;
        private SimpleButton cancelButton;

        public TemplatePickerForm(string a, string b) {
            InitializeComponent();
            firstFilterValue = a;
            secondFilterValue = b;
        }

        private void TemplatePickerForm_Load(object sender, EventArgs e) {
            // The field names use the same lookup ids as the FieldName of column2 and column3, so
            // the grid shows the two values that filtered each row.
            System.Collections.Generic.IList<NYZFModel.Template> templates = BRIRATEC.NHDBHelper.GetAll<NYZFModel.Template>(LookupString(28294), firstFilterValue, LookupString(28306), secondFilterValue);
            gridControl.DataSource = templates;
        }

        private void okButton_Click(object sender, EventArgs e) {
            object row = gridView.GetFocusedRow();
            // With no focused row, such as an empty result, OK leaves the dialog open and the ID
            // unset.
            if (row == null) {
                return;
            }
            SelectedTemplateId = (row as NYZFModel.Template).ID;
            DialogResult = DialogResult.OK;
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TemplatePickerForm));
            buttonPanel = new PanelControl();
            cancelButton = new SimpleButton();
            okButton = new SimpleButton();
            gridControl = new GridControl();
            gridView = new GridView();
            column1 = new GridColumn();
            column2 = new GridColumn();
            column3 = new GridColumn();
            column4 = new GridColumn();
            column5 = new GridColumn();
            ((ISupportInitialize)buttonPanel).BeginInit();
            buttonPanel.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            buttonPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Location = new Point(2, 4);
            buttonPanel.Name = LookupString(28086);
            buttonPanel.Size = new Size(779, 48);
            buttonPanel.TabIndex = 8;
            cancelButton.Appearance.Font = new Font(LookupString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cancelButton.Appearance.Options.UseFont = true;
            cancelButton.Image = (Image)resources.GetObject(LookupString(40700));
            cancelButton.Location = new Point(104, 5);
            cancelButton.Name = LookupString(6896);
            cancelButton.Size = new Size(79, 34);
            cancelButton.TabIndex = 2;
            cancelButton.Text = LookupString(6918);
            cancelButton.Click += new EventHandler(cancelButton_Click);
            okButton.Appearance.Font = new Font(LookupString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            okButton.Appearance.Options.UseFont = true;
            okButton.Image = (Image)resources.GetObject(LookupString(40734));
            okButton.Location = new Point(19, 6);
            okButton.Name = LookupString(40760);
            okButton.Size = new Size(79, 34);
            okButton.TabIndex = 2;
            okButton.Text = LookupString(40774);
            okButton.Click += new EventHandler(okButton_Click);
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl.Location = new Point(2, 58);
            gridControl.MainView = gridView;
            gridControl.Name = LookupString(13482);
            gridControl.Size = new Size(779, 500);
            gridControl.TabIndex = 7;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[] { column1, column2, column3, column4, column5 });
            gridView.GridControl = gridControl;
            gridView.Name = LookupString(13510);
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            column1.Caption = LookupString(10120);
            column1.FieldName = LookupString(10120);
            column1.Name = LookupString(23216);
            column2.Caption = LookupString(40308);
            column2.FieldName = LookupString(28294);
            column2.MaxWidth = 150;
            column2.MinWidth = 150;
            column2.Name = LookupString(40320);
            column2.OptionsColumn.AllowFocus = false;
            column2.OptionsColumn.ReadOnly = true;
            column2.OptionsFilter.AllowAutoFilter = false;
            column2.OptionsFilter.AllowFilter = false;
            column2.Visible = true;
            column2.VisibleIndex = 1;
            column2.Width = 150;
            column3.Caption = LookupString(40336);
            column3.FieldName = LookupString(28306);
            column3.MinWidth = 150;
            column3.Name = LookupString(40348);
            column3.OptionsColumn.AllowFocus = false;
            column3.OptionsColumn.ReadOnly = true;
            column3.OptionsFilter.AllowAutoFilter = false;
            column3.OptionsFilter.AllowFilter = false;
            column3.Visible = true;
            column3.VisibleIndex = 2;
            column3.Width = 150;
            column4.Caption = LookupString(40782);
            column4.FieldName = LookupString(40794);
            column4.MinWidth = 100;
            column4.Name = LookupString(40806);
            column4.OptionsColumn.AllowFocus = false;
            column4.OptionsColumn.ReadOnly = true;
            column4.OptionsFilter.AllowAutoFilter = false;
            column4.OptionsFilter.AllowFilter = false;
            column4.Visible = true;
            column4.VisibleIndex = 0;
            column4.Width = 156;
            column5.Caption = LookupString(27344);
            column5.FieldName = LookupString(22404);
            column5.MinWidth = 100;
            column5.Name = LookupString(40822);
            column5.OptionsColumn.AllowFocus = false;
            column5.OptionsColumn.ReadOnly = true;
            column5.OptionsFilter.AllowAutoFilter = false;
            column5.OptionsFilter.AllowFilter = false;
            column5.Visible = true;
            column5.VisibleIndex = 3;
            column5.Width = 104;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(buttonPanel);
            Controls.Add(gridControl);
            Icon = (Icon)resources.GetObject(LookupString(620));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = LookupString(40834);
            StartPosition = FormStartPosition.CenterParent;
            Text = LookupString(29852);
            Load += new EventHandler(TemplatePickerForm_Load);
            ((ISupportInitialize)buttonPanel).EndInit();
            buttonPanel.ResumeLayout(false);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Every caption, control name, field name and resource key in this form passes through
        /// this lookup by numeric id.
        /// </summary>
        internal static string LookupString(int id) {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
