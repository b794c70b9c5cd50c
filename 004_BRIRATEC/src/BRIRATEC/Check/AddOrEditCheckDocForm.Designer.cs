using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>生产日期批号</summary>
        private ButtonEdit productionDateEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the editors to the notice and the production-date picker to the product, once a
        /// constructor has set them; what is typed or picked reaches them at once.
        /// </summary>
        private void BindEditors(object sender, EventArgs e)
        {
            this.CodeText.DataBindings.Add(new Binding("EditValue", this.currentDoc, "DOCNAME", false, DataSourceUpdateMode.OnPropertyChanged));
            // An emptied date reaches the notice as null, so the save asks for it.
            this.CheckDateEdit.DataBindings.Add(new Binding("EditValue", this.currentDoc, "DOCDATE", false, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            this.TitleText.DataBindings.Add(new Binding("EditValue", this.currentDoc, "COMPANYNAME", false, DataSourceUpdateMode.OnPropertyChanged));
            this.UnitCombo.DataBindings.Add(new Binding("EditValue", this.currentDoc, "ORGNO", false, DataSourceUpdateMode.OnPropertyChanged));
            this.CheckTypeCombo.DataBindings.Add(new Binding("EditValue", this.currentDoc, "ProductType", false, DataSourceUpdateMode.OnPropertyChanged));
            this.ClassCombo.DataBindings.Add(new Binding("EditValue", this.currentDoc, "CheckObjecType", false, DataSourceUpdateMode.OnPropertyChanged));
            // The production date goes to the product that is current when it changes: the product's 新增 replaces it.
            this.productionDateEdit.EditValue = this.checkProduct.SCRQ;
            this.productionDateEdit.EditValueChanged += (s, a) => this.checkProduct.SCRQ = this.productionDateEdit.EditValue as string;
        }

        /// <summary>
        /// The notice's controls: its own editors at the top, the picker fields of the product, the
        /// product and inspected-party grids with their buttons, and the list of documents that
        /// belong to the notice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new PanelControl();
            this.titleLabel = new LabelControl();
            this.CodeText = new TextEdit();
            this.CheckDateEdit = new DateEdit();
            this.TitleText = new TextEdit();
            this.UnitCombo = new ComboBoxEdit();
            this.CheckTypeCombo = new ComboBoxEdit();
            this.leftGroup = new GroupControl();
            this.ClassCombo = new ComboBoxEdit();
            this.GradeCombo = new ComboBoxEdit();
            this.AreaCombo = new ComboBoxEdit();
            this.ItemsCheckCombo = new CheckedComboBoxEdit();
            this.TagsCheckCombo = new CheckedComboBoxEdit();
            this.productionDateEdit = new ButtonEdit();
            this.ProductButton = new ButtonEdit();
            this.ObjectButton = new ButtonEdit();
            this.LocationButton = new ButtonEdit();
            this.SampleButton = new ButtonEdit();
            this.ReportButton = new ButtonEdit();
            this.DocButton = new ButtonEdit();
            this.AttachButton = new ButtonEdit();
            this.detailGroup = new GroupControl();
            this.productGrid = new DevExpress.XtraGrid.GridControl();
            this.productGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ObjectGrid = new DevExpress.XtraGrid.GridControl();
            this.sampleGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonPanel = new PanelControl();
            this.addButton = new SimpleButton();
            this.editButton = new SimpleButton();
            this.importButton = new SimpleButton();
            this.deleteButton = new SimpleButton();
            this.rightGroup = new GroupControl();
            this.itemListBox = new ListBoxControl();
            this.bottomPanel = new PanelControl();
            this.saveButton = new SimpleButton();
            this.confirmButton = new SimpleButton();
            this.closeButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Size = new Size(900, 36);
            this.topPanel.Controls.Add(this.titleLabel);
            this.titleLabel.Location = new Point(12, 10);
            // the notice's number, date, company, department code and check type
            int x = 100;
            foreach (BaseEdit edit in new BaseEdit[] { this.CodeText, this.CheckDateEdit, this.TitleText, this.UnitCombo, this.CheckTypeCombo })
            {
                edit.Location = new Point(x, 8);
                edit.Size = new Size(150, 20);
                this.topPanel.Controls.Add(edit);
                x += 158;
            }
            foreach (ButtonEdit combo in new ButtonEdit[] { this.CheckDateEdit, this.UnitCombo, this.CheckTypeCombo })
            {
                combo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            }
            // 
            // leftGroup: the product's picker fields
            // 
            this.leftGroup.Location = new Point(0, 40);
            this.leftGroup.Size = new Size(300, 420);
            ComboBoxEdit[] combos = { this.ClassCombo, this.GradeCombo, this.AreaCombo };
            ButtonEdit[] buttons = { this.productionDateEdit, this.ProductButton, this.ObjectButton, this.LocationButton, this.SampleButton, this.ReportButton, this.DocButton, this.AttachButton };
            int y = 28;
            foreach (ComboBoxEdit combo in combos)
            {
                combo.Location = new Point(10, y);
                combo.Size = new Size(270, 20);
                combo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
                this.leftGroup.Controls.Add(combo);
                y += 26;
            }
            foreach (CheckedComboBoxEdit combo in new[] { this.ItemsCheckCombo, this.TagsCheckCombo })
            {
                combo.Location = new Point(10, y);
                combo.Size = new Size(270, 20);
                this.leftGroup.Controls.Add(combo);
                y += 26;
            }
            foreach (ButtonEdit button in buttons)
            {
                button.Location = new Point(10, y);
                button.Size = new Size(270, 20);
                button.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                this.leftGroup.Controls.Add(button);
                y += 26;
            }
            this.productionDateEdit.ButtonClick += new ButtonPressedEventHandler(this.OnDateFormatButtonPressed);
            this.ProductButton.ButtonClick += new ButtonPressedEventHandler(this.OnZldjButtonPressed);
            this.ObjectButton.ButtonClick += new ButtonPressedEventHandler(this.OnZlbzqButtonPressed);
            this.LocationButton.ButtonClick += new ButtonPressedEventHandler(this.OnReturnUnitButtonPressed);
            this.SampleButton.ButtonClick += new ButtonPressedEventHandler(this.OnSpecificationButtonPressed);
            this.ReportButton.ButtonClick += new ButtonPressedEventHandler(this.OnStorageButtonPressed);
            this.DocButton.ButtonClick += new ButtonPressedEventHandler(this.OnStandardButtonPressed);
            this.AttachButton.ButtonClick += new ButtonPressedEventHandler(this.OnAppearanceButtonPressed);
            // 
            // detailGroup: the product and the inspected party
            // 
            this.detailGroup.Location = new Point(304, 40);
            this.detailGroup.Size = new Size(420, 420);
            this.productGrid.Location = new Point(4, 24);
            this.productGrid.Size = new Size(412, 160);
            this.productGrid.MainView = this.productGridView;
            this.productGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.productGridView });
            this.productGridView.GridControl = this.productGrid;
            this.ObjectGrid.Location = new Point(4, 190);
            this.ObjectGrid.Size = new Size(412, 160);
            this.ObjectGrid.MainView = this.sampleGridView;
            this.ObjectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.sampleGridView });
            this.sampleGridView.GridControl = this.ObjectGrid;
            this.buttonPanel.Location = new Point(4, 356);
            this.buttonPanel.Size = new Size(412, 40);
            x = 4;
            foreach (SimpleButton button in new[] { this.addButton, this.editButton, this.importButton, this.deleteButton })
            {
                button.Location = new Point(x, 8);
                button.Size = new Size(90, 26);
                this.buttonPanel.Controls.Add(button);
                x += 98;
            }
            this.addButton.Click += new EventHandler(this.OnNewProduct);
            this.editButton.Click += new EventHandler(this.OnOpenProductDetail);
            this.importButton.Click += new EventHandler(this.OnSelectObject);
            this.deleteButton.Click += new EventHandler(this.OnClearObject);
            this.detailGroup.Controls.Add(this.productGrid);
            this.detailGroup.Controls.Add(this.ObjectGrid);
            this.detailGroup.Controls.Add(this.buttonPanel);
            // 
            // rightGroup: the notice's documents, opened by a double-click
            // 
            this.rightGroup.Location = new Point(728, 40);
            this.rightGroup.Size = new Size(170, 420);
            this.itemListBox.Location = new Point(4, 24);
            this.itemListBox.Size = new Size(162, 390);
            this.itemListBox.Items.AddRange(new object[] {
            "CHOUYANGDAN",
            "CHOUYANGFLWT",
            "NYWTJYXYS",
            "FLWTJYXYS",
            "ZZWTJYXYS",
            "XCPSYSLWTJYXYS",
            "YPDBQ",
            "ZLJDCCJGTZD",
            "ZLJDFYPCJGTZD"});
            this.itemListBox.DoubleClick += new EventHandler(this.OpenDocumentForm);
            this.rightGroup.Controls.Add(this.itemListBox);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Size = new Size(900, 44);
            x = 560;
            foreach (SimpleButton button in new[] { this.saveButton, this.confirmButton, this.closeButton })
            {
                button.Location = new Point(x, 9);
                button.Size = new Size(100, 26);
                this.bottomPanel.Controls.Add(button);
                x += 110;
            }
            this.saveButton.Click += new EventHandler(this.OnSaveClick);
            // 
            // AddOrEditCheckDocForm
            // 
            this.ClientSize = new Size(900, 510);
            this.Controls.Add(this.leftGroup);
            this.Controls.Add(this.detailGroup);
            this.Controls.Add(this.rightGroup);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Load += new EventHandler(this.BindEditors);
            this.Load += new EventHandler(this.OnFormLoad);
            this.Load += new EventHandler(this.OnFormLoad2);
            this.ResumeLayout(false);
        }
    }
}
