/*
 * Shows a small fixed-size dialog that builds one unit identifier string and returns it through
 * ConnectionString. The pType constructor fills two drop-down lists with a type-specific set of
 * resource strings. The user takes the value either from the single list (ckA) or from cbDwlx,
 * txtNumber and cbo_Suffix joined together (ckB); change handlers keep those two boxes exclusive.
 * Submit sets the property and closes with OK, while Cancel closes without setting it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace BRIRATEC.Public
{
    public class ConnectionStringForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until Submit runs with one of the two boxes checked.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// Type key from the second constructor; ChangItems compares it with looked-up strings to
        /// choose which item lists to load.
        /// </summary>
        private string p_Type;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_DWLB;
        private DevExpress.XtraEditors.CheckEdit ckA;
        private DevExpress.XtraEditors.CheckEdit ckB;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Suffix;
        private DevExpress.XtraEditors.ComboBoxEdit cbDwlx;

        public ConnectionStringForm()
        {
            InitializeComponent();
        }

        public ConnectionStringForm(String pType)
        {
            InitializeComponent();
            p_Type = pType;
            // Must come after InitializeComponent, because ChangItems adds items to controls
            // created there. The parameterless constructor skips this call, so cbo_DWLB and cbDwlx
            // start with no items.
            ChangItems(p_Type);
        }

        /// <summary>
        /// Every caption, control name and list item in this form comes through here, cast from
        /// object to string.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            //处理业务单位标识
            if (ckA.Checked == true)
            {
                ConnectionString = Convert.ToString(cbo_DWLB.Text);
            }
            // The three parts are joined with no separator: type "A", number "12" and suffix "B"
            // give "A12B". Only one box stays checked, so at most one branch writes the property.
            if (ckB.Checked == true)
            {
                ConnectionString = Convert.ToString(cbDwlx.Text) + Convert.ToString(txtNumber.Text) + Convert.ToString(cbo_Suffix.Text);
            }
            // OK is returned even if neither branch ran, in which case ConnectionString keeps its
            // previous value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        
        private void ConnectionStringForm_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 根据不同单位类型修改combox选项
        /// </summary>
        /// <param name="t_Type"></param>
        private void ChangItems(string t_Type)
        {
            // AddRange appends rather than replaces, and a type that matches none of the five keys
            // leaves both lists empty. cbo_Suffix is not changed here; its items are fixed in
            // InitializeComponent.
            if (t_Type == LookupString(5242))
            {
                this.cbo_DWLB.Properties.Items.AddRange(new object[] {
            LookupString(107658),
            LookupString(107690),
            LookupString(107722),
            LookupString(107754),
            LookupString(107786),
            LookupString(107818),
            LookupString(107850),
            LookupString(107882),
            LookupString(107912),
            LookupString(107942),
            LookupString(107972),
            LookupString(108002),
            LookupString(108024),
            LookupString(108050),
            LookupString(108086)});
                this.cbDwlx.Properties.Items.AddRange(new object[] {
            LookupString(108116),
            LookupString(108124)});
            }
            else if (t_Type == LookupString(5326))
            {
                this.cbo_DWLB.Properties.Items.AddRange(new object[] {
            LookupString(108132),
            LookupString(108158),
            LookupString(108188),
            LookupString(108216),
            LookupString(108242),
            LookupString(108270),
            LookupString(108298),
            LookupString(108326),
            LookupString(108356),
            LookupString(108384),
            LookupString(108410),
            LookupString(108436)});
                this.cbDwlx.Properties.Items.AddRange(new object[] {
            LookupString(108116),
            LookupString(108462),
            LookupString(108476),
            LookupString(108490),
            LookupString(108504)});
            }
            else if (t_Type == LookupString(5284))
            {
                this.cbo_DWLB.Properties.Items.AddRange(new object[] {
            LookupString(108512),
            LookupString(108540),
            LookupString(108568),
            LookupString(108568),
            LookupString(108592),
            LookupString(108618),
            LookupString(108646)});
                this.cbDwlx.Properties.Items.AddRange(new object[] {
            LookupString(108116),
            LookupString(108668),
            LookupString(108676),
            LookupString(108690),
            LookupString(108504)});
            }
            else if (t_Type == LookupString(2988))
            {
                this.cbo_DWLB.Properties.Items.AddRange(new object[] {
            LookupString(108706),
            LookupString(108738),
            LookupString(108766),
            LookupString(108782),
            LookupString(108802),
            LookupString(108822),
            LookupString(108842),
            LookupString(108842),
            LookupString(108842),
            LookupString(108872),
            LookupString(108872),
            LookupString(108900),
            LookupString(108930),
            LookupString(108958),
            LookupString(108986),
            LookupString(109020)});
                this.cbDwlx.Properties.Items.AddRange(new object[] {
            LookupString(109052)});
            }
            else if (t_Type == LookupString(2946))
            {
                this.cbo_DWLB.Properties.Items.AddRange(new object[] {
            LookupString(109060),
            LookupString(109088),
            LookupString(109114),
            LookupString(109144),
            LookupString(109178),
            LookupString(109192)});
                this.cbDwlx.Properties.Items.AddRange(new object[] {
            LookupString(109178)});
            }
        }
        /// <summary>
        /// ckA and ckB are in different RadioGroupIndex groups, so these two handlers, each setting
        /// the other box to its opposite, are what keep exactly one of them checked.
        /// </summary>
        private void ckA_CheckedChanged(object sender, EventArgs e)
        {
            ckB.Checked = !ckA.Checked;
        }
        private void ckB_CheckedChanged(object sender, EventArgs e)
        {
            ckA.Checked = !ckB.Checked;
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose; the base form then
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wrapping setup in BeginInit/EndInit and SuspendLayout/ResumeLayout applies the editor
        /// settings in one batch. Equal minimum and maximum sizes stop the dialog from being
        /// resized. ckA starts checked, so the single-list mode is the default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionStringForm));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_DWLB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckA = new DevExpress.XtraEditors.CheckEdit();
            this.ckB = new DevExpress.XtraEditors.CheckEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.cbo_Suffix = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDwlx = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DWLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDwlx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(322, 103);
            this.btnCancel.Name = LookupString(77830);
            this.btnCancel.Size = new System.Drawing.Size(50, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = LookupString(36590);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(256, 103);
            this.btnSubmit.Name = LookupString(40760);
            this.btnSubmit.Size = new System.Drawing.Size(50, 23);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = LookupString(40774);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // cbo_DWLB
            // 
            this.cbo_DWLB.Location = new System.Drawing.Point(69, 25);
            this.cbo_DWLB.Name = LookupString(109224);
            this.cbo_DWLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_DWLB.Size = new System.Drawing.Size(303, 20);
            this.cbo_DWLB.TabIndex = 8;
            // 
            // ckA
            // 
            this.ckA.EditValue = true;
            this.ckA.Location = new System.Drawing.Point(17, 25);
            this.ckA.Name = LookupString(37978);
            this.ckA.Properties.Caption = LookupString(62184);
            this.ckA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckA.Properties.RadioGroupIndex = 0;
            this.ckA.Size = new System.Drawing.Size(50, 19);
            this.ckA.TabIndex = 9;
            this.ckA.CheckedChanged += new System.EventHandler(this.ckA_CheckedChanged);
            // 
            // ckB
            // 
            this.ckB.Location = new System.Drawing.Point(17, 64);
            this.ckB.Name = LookupString(109244);
            this.ckB.Properties.Caption = LookupString(109258);
            this.ckB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckB.Properties.RadioGroupIndex = 1;
            this.ckB.Size = new System.Drawing.Size(54, 19);
            this.ckB.TabIndex = 10;
            this.ckB.TabStop = false;
            this.ckB.CheckedChanged += new System.EventHandler(this.ckB_CheckedChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(166, 64);
            this.txtNumber.Name = LookupString(109266);
            this.txtNumber.Size = new System.Drawing.Size(98, 20);
            this.txtNumber.TabIndex = 12;
            // 
            // cbo_Suffix
            // 
            this.cbo_Suffix.EditValue = "";
            this.cbo_Suffix.Location = new System.Drawing.Point(270, 64);
            this.cbo_Suffix.Name = LookupString(109282);
            this.cbo_Suffix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Suffix.Properties.Items.AddRange(new object[] {
            LookupString(109298),
            LookupString(109310),
            LookupString(109322),
            LookupString(109334),
            LookupString(109346),
            LookupString(109358),
            LookupString(109370),
            LookupString(109382),
            LookupString(109394),
            LookupString(109406),
            LookupString(109418),
            LookupString(109430),
            LookupString(109442),
            LookupString(109454),
            LookupString(109466),
            LookupString(109478),
            LookupString(109490),
            LookupString(109502),
            LookupString(109514),
            LookupString(109526),
            LookupString(109538),
            LookupString(109550),
            LookupString(109562),
            LookupString(109574),
            LookupString(109586),
            LookupString(109598),
            LookupString(109610),
            LookupString(109622),
            LookupString(109634),
            LookupString(109646),
            LookupString(109658),
            LookupString(109670),
            LookupString(109682),
            LookupString(109694),
            LookupString(109706),
            LookupString(109718),
            LookupString(109730),
            LookupString(109742),
            LookupString(109754),
            LookupString(109766),
            LookupString(109778),
            LookupString(109790),
            LookupString(109802),
            LookupString(109814),
            LookupString(109826),
            LookupString(109838),
            LookupString(109850),
            LookupString(109862),
            LookupString(109874),
            LookupString(109886),
            LookupString(109898),
            LookupString(109910),
            LookupString(109922),
            LookupString(109934),
            LookupString(109946),
            LookupString(109958),
            LookupString(109970),
            LookupString(109982),
            LookupString(109994),
            LookupString(110006),
            LookupString(110018),
            LookupString(110030),
            LookupString(110042),
            LookupString(110054),
            LookupString(110066),
            LookupString(110078),
            LookupString(110090),
            LookupString(110102),
            LookupString(110114),
            LookupString(110126),
            LookupString(110138),
            LookupString(110150),
            LookupString(110162),
            LookupString(110174),
            LookupString(110186),
            LookupString(110198),
            LookupString(110210),
            LookupString(110222),
            LookupString(110234),
            LookupString(110246),
            LookupString(110258),
            LookupString(110270),
            LookupString(110282),
            LookupString(110294),
            LookupString(110306),
            LookupString(110318),
            LookupString(110330),
            LookupString(110342),
            LookupString(110354),
            LookupString(110366),
            LookupString(110378),
            LookupString(110390),
            LookupString(110402),
            LookupString(110414),
            LookupString(110426),
            LookupString(110438),
            LookupString(110450),
            LookupString(110462),
            LookupString(110474),
            LookupString(110486),
            LookupString(110498),
            LookupString(110510),
            LookupString(110522),
            LookupString(110534),
            LookupString(110546),
            LookupString(110558),
            LookupString(110570),
            LookupString(110582),
            LookupString(110594),
            LookupString(110606),
            LookupString(110618),
            LookupString(110630),
            LookupString(110642),
            LookupString(110654),
            LookupString(110666),
            LookupString(110678),
            LookupString(33508),
            LookupString(25016),
            LookupString(25028),
            LookupString(25040),
            LookupString(25052)});
            this.cbo_Suffix.Size = new System.Drawing.Size(102, 20);
            this.cbo_Suffix.TabIndex = 13;
            // 
            // cbDwlx
            // 
            this.cbDwlx.EditValue = "";
            this.cbDwlx.Location = new System.Drawing.Point(73, 64);
            this.cbDwlx.Name = LookupString(110690);
            this.cbDwlx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDwlx.Size = new System.Drawing.Size(91, 20);
            this.cbDwlx.TabIndex = 13;
            // 
            // ConnectionStringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 142);
            this.Controls.Add(this.cbDwlx);
            this.Controls.Add(this.cbo_Suffix);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.ckB);
            this.Controls.Add(this.ckA);
            this.Controls.Add(this.cbo_DWLB);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupString(620))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 181);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 181);
            this.Name = LookupString(110706);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupString(110726);
            this.Load += new System.EventHandler(this.ConnectionStringForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DWLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDwlx.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
