namespace App.Check.Doc
{
    partial class CheckDocEditForm2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDocEditForm2));
            this.txt_scmc = new DevExpress.XtraEditors.TextEdit();
            this.txt_zzdwmc = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.txt_wtdw = new DevExpress.XtraEditors.TextEdit();
            this.txt_scz = new DevExpress.XtraEditors.TextEdit();
            this.txt_scgg = new DevExpress.XtraEditors.TextEdit();
            this.txt_dxbh = new DevExpress.XtraEditors.TextEdit();
            this.txt_zzrq = new DevExpress.XtraEditors.TextEdit();
            this.txt_mc = new DevExpress.XtraEditors.TextEdit();
            this.txt_sczzsj = new DevExpress.XtraEditors.TextEdit();
            this.txt_xxdz = new DevExpress.XtraEditors.TextEdit();
            this.txt_dxmc = new DevExpress.XtraEditors.TextEdit();
            this.lbl_yccdcp = new DevExpress.XtraEditors.LabelControl();
            this.lbl_scmc = new DevExpress.XtraEditors.LabelControl();
            this.lbl_zzrq = new DevExpress.XtraEditors.LabelControl();
            this.lbl_wtdw = new DevExpress.XtraEditors.LabelControl();
            this.lbl_xxdz = new DevExpress.XtraEditors.LabelControl();
            this.lbl_zzdwmc = new DevExpress.XtraEditors.LabelControl();
            this.lbl_dxmc = new DevExpress.XtraEditors.LabelControl();
            this.lbl_dxbh = new DevExpress.XtraEditors.LabelControl();
            this.lbl_mc = new DevExpress.XtraEditors.LabelControl();
            this.lbl_zzwjcpfl = new DevExpress.XtraEditors.LabelControl();
            this.lbl_scz = new DevExpress.XtraEditors.LabelControl();
            this.lbl_bzcdcp = new DevExpress.XtraEditors.LabelControl();
            this.lbl_scgg = new DevExpress.XtraEditors.LabelControl();
            this.lbl_sczzsj = new DevExpress.XtraEditors.LabelControl();
            this.lbl_scph = new DevExpress.XtraEditors.LabelControl();
            this.lbl_dxsssjpl = new DevExpress.XtraEditors.LabelControl();
            this.cb_zzwjcpfl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_scph = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_bzcdcp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_dxsssjpl = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cb_yccdcp = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_title = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_scmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zzdwmc.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wtdw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_scz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_scgg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dxbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sczzsj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_xxdz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dxmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_zzwjcpfl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_scph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_bzcdcp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_dxsssjpl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_yccdcp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_scmc
            // 
            this.txt_scmc.Location = new System.Drawing.Point(443, 89);
            this.txt_scmc.Name = GetResourceText(152388);
            this.txt_scmc.Size = new System.Drawing.Size(225, 20);
            this.txt_scmc.TabIndex = 5;
            // 
            // txt_zzdwmc
            // 
            this.txt_zzdwmc.Location = new System.Drawing.Point(443, 194);
            this.txt_zzdwmc.Name = GetResourceText(154610);
            this.txt_zzdwmc.Size = new System.Drawing.Size(225, 20);
            this.txt_zzdwmc.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font(GetResourceText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(182, 12);
            this.btnClose.Name = GetResourceText(8888);
            this.btnClose.Size = new System.Drawing.Size(70, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = GetResourceText(8908);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.groupMain);
            this.scrollPanel.Location = new System.Drawing.Point(0, 122);
            this.scrollPanel.Name = GetResourceText(22756);
            this.scrollPanel.Size = new System.Drawing.Size(856, 423);
            this.scrollPanel.TabIndex = 18;
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.txt_scmc);
            this.groupMain.Controls.Add(this.txt_zzdwmc);
            this.groupMain.Controls.Add(this.txt_wtdw);
            this.groupMain.Controls.Add(this.txt_scz);
            this.groupMain.Controls.Add(this.txt_scgg);
            this.groupMain.Controls.Add(this.txt_dxbh);
            this.groupMain.Controls.Add(this.txt_zzrq);
            this.groupMain.Controls.Add(this.txt_mc);
            this.groupMain.Controls.Add(this.txt_sczzsj);
            this.groupMain.Controls.Add(this.txt_xxdz);
            this.groupMain.Controls.Add(this.txt_dxmc);
            this.groupMain.Controls.Add(this.lbl_yccdcp);
            this.groupMain.Controls.Add(this.lbl_scmc);
            this.groupMain.Controls.Add(this.lbl_zzrq);
            this.groupMain.Controls.Add(this.lbl_wtdw);
            this.groupMain.Controls.Add(this.lbl_xxdz);
            this.groupMain.Controls.Add(this.lbl_zzdwmc);
            this.groupMain.Controls.Add(this.lbl_dxmc);
            this.groupMain.Controls.Add(this.lbl_dxbh);
            this.groupMain.Controls.Add(this.lbl_mc);
            this.groupMain.Controls.Add(this.lbl_zzwjcpfl);
            this.groupMain.Controls.Add(this.lbl_scz);
            this.groupMain.Controls.Add(this.lbl_bzcdcp);
            this.groupMain.Controls.Add(this.lbl_scgg);
            this.groupMain.Controls.Add(this.lbl_sczzsj);
            this.groupMain.Controls.Add(this.lbl_scph);
            this.groupMain.Controls.Add(this.lbl_dxsssjpl);
            this.groupMain.Controls.Add(this.cb_zzwjcpfl);
            this.groupMain.Controls.Add(this.cb_scph);
            this.groupMain.Controls.Add(this.cb_bzcdcp);
            this.groupMain.Controls.Add(this.ck_dxsssjpl);
            this.groupMain.Controls.Add(this.cb_yccdcp);
            this.groupMain.Location = new System.Drawing.Point(12, 0);
            this.groupMain.Name = GetResourceText(144316);
            this.groupMain.ShowCaption = false;
            this.groupMain.Size = new System.Drawing.Size(744, 361);
            this.groupMain.TabIndex = 12;
            this.groupMain.Text = GetResourceText(144316);
            // 
            // txt_wtdw
            // 
            this.txt_wtdw.Location = new System.Drawing.Point(443, 54);
            this.txt_wtdw.Name = GetResourceText(77670);
            this.txt_wtdw.Size = new System.Drawing.Size(225, 20);
            this.txt_wtdw.TabIndex = 3;
            // 
            // txt_scz
            // 
            this.txt_scz.Location = new System.Drawing.Point(443, 159);
            this.txt_scz.Name = GetResourceText(154626);
            this.txt_scz.Size = new System.Drawing.Size(225, 20);
            this.txt_scz.TabIndex = 9;
            // 
            // txt_scgg
            // 
            this.txt_scgg.Location = new System.Drawing.Point(148, 301);
            this.txt_scgg.Name = GetResourceText(154644);
            this.txt_scgg.Size = new System.Drawing.Size(520, 20);
            this.txt_scgg.TabIndex = 15;
            // 
            // txt_dxbh
            // 
            this.txt_dxbh.Location = new System.Drawing.Point(443, 19);
            this.txt_dxbh.Name = GetResourceText(154662);
            this.txt_dxbh.Size = new System.Drawing.Size(225, 20);
            this.txt_dxbh.TabIndex = 1;
            // 
            // txt_zzrq
            // 
            this.txt_zzrq.Location = new System.Drawing.Point(148, 159);
            this.txt_zzrq.Name = GetResourceText(119118);
            this.txt_zzrq.Size = new System.Drawing.Size(208, 20);
            this.txt_zzrq.TabIndex = 8;
            // 
            // txt_mc
            // 
            this.txt_mc.Location = new System.Drawing.Point(148, 89);
            this.txt_mc.Name = GetResourceText(77748);
            this.txt_mc.Size = new System.Drawing.Size(208, 20);
            this.txt_mc.TabIndex = 4;
            // 
            // txt_sczzsj
            // 
            this.txt_sczzsj.Location = new System.Drawing.Point(148, 124);
            this.txt_sczzsj.Name = GetResourceText(116810);
            this.txt_sczzsj.Size = new System.Drawing.Size(208, 20);
            this.txt_sczzsj.TabIndex = 6;
            // 
            // txt_xxdz
            // 
            this.txt_xxdz.Location = new System.Drawing.Point(148, 54);
            this.txt_xxdz.Name = GetResourceText(154680);
            this.txt_xxdz.Size = new System.Drawing.Size(208, 20);
            this.txt_xxdz.TabIndex = 2;
            // 
            // txt_dxmc
            // 
            this.txt_dxmc.Location = new System.Drawing.Point(148, 19);
            this.txt_dxmc.Name = GetResourceText(152426);
            this.txt_dxmc.Size = new System.Drawing.Size(208, 20);
            this.txt_dxmc.TabIndex = 0;
            // 
            // lbl_yccdcp
            // 
            this.lbl_yccdcp.Location = new System.Drawing.Point(389, 232);
            this.lbl_yccdcp.Name = GetResourceText(27074);
            this.lbl_yccdcp.Size = new System.Drawing.Size(48, 14);
            this.lbl_yccdcp.TabIndex = 5;
            this.lbl_yccdcp.Text = GetResourceText(152536);
            // 
            // lbl_scmc
            // 
            this.lbl_scmc.Location = new System.Drawing.Point(389, 92);
            this.lbl_scmc.Name = GetResourceText(6866);
            this.lbl_scmc.Size = new System.Drawing.Size(48, 14);
            this.lbl_scmc.TabIndex = 2;
            this.lbl_scmc.Text = GetResourceText(152252);
            // 
            // lbl_zzrq
            // 
            this.lbl_zzrq.Location = new System.Drawing.Point(94, 162);
            this.lbl_zzrq.Name = GetResourceText(22942);
            this.lbl_zzrq.Size = new System.Drawing.Size(48, 14);
            this.lbl_zzrq.TabIndex = 4;
            this.lbl_zzrq.Text = GetResourceText(119190);
            // 
            // lbl_wtdw
            // 
            this.lbl_wtdw.Location = new System.Drawing.Point(413, 57);
            this.lbl_wtdw.Name = GetResourceText(1444);
            this.lbl_wtdw.Size = new System.Drawing.Size(24, 14);
            this.lbl_wtdw.TabIndex = 1;
            this.lbl_wtdw.Text = GetResourceText(9644);
            // 
            // lbl_xxdz
            // 
            this.lbl_xxdz.Location = new System.Drawing.Point(106, 57);
            this.lbl_xxdz.Name = GetResourceText(26928);
            this.lbl_xxdz.Size = new System.Drawing.Size(36, 14);
            this.lbl_xxdz.TabIndex = 1;
            this.lbl_xxdz.Text = GetResourceText(9692);
            // 
            // lbl_zzdwmc
            // 
            this.lbl_zzdwmc.Location = new System.Drawing.Point(401, 197);
            this.lbl_zzdwmc.Name = GetResourceText(24964);
            this.lbl_zzdwmc.Size = new System.Drawing.Size(36, 14);
            this.lbl_zzdwmc.TabIndex = 8;
            this.lbl_zzdwmc.Text = GetResourceText(154696);
            // 
            // lbl_dxmc
            // 
            this.lbl_dxmc.Location = new System.Drawing.Point(94, 22);
            this.lbl_dxmc.Name = GetResourceText(24414);
            this.lbl_dxmc.Size = new System.Drawing.Size(48, 14);
            this.lbl_dxmc.TabIndex = 0;
            this.lbl_dxmc.Text = GetResourceText(152596);
            // 
            // lbl_dxbh
            // 
            this.lbl_dxbh.Location = new System.Drawing.Point(389, 22);
            this.lbl_dxbh.Name = GetResourceText(1402);
            this.lbl_dxbh.Size = new System.Drawing.Size(48, 14);
            this.lbl_dxbh.TabIndex = 0;
            this.lbl_dxbh.Text = GetResourceText(154706);
            // 
            // lbl_mc
            // 
            this.lbl_mc.Location = new System.Drawing.Point(118, 92);
            this.lbl_mc.Name = GetResourceText(27312);
            this.lbl_mc.Size = new System.Drawing.Size(24, 14);
            this.lbl_mc.TabIndex = 2;
            this.lbl_mc.Text = GetResourceText(9668);
            // 
            // lbl_zzwjcpfl
            // 
            this.lbl_zzwjcpfl.Location = new System.Drawing.Point(389, 127);
            this.lbl_zzwjcpfl.Name = GetResourceText(6768);
            this.lbl_zzwjcpfl.Size = new System.Drawing.Size(48, 14);
            this.lbl_zzwjcpfl.TabIndex = 3;
            this.lbl_zzwjcpfl.Text = GetResourceText(118822);
            // 
            // lbl_scz
            // 
            this.lbl_scz.Location = new System.Drawing.Point(389, 162);
            this.lbl_scz.Name = GetResourceText(27004);
            this.lbl_scz.Size = new System.Drawing.Size(48, 14);
            this.lbl_scz.TabIndex = 4;
            this.lbl_scz.Text = GetResourceText(154718);
            // 
            // lbl_bzcdcp
            // 
            this.lbl_bzcdcp.Location = new System.Drawing.Point(22, 197);
            this.lbl_bzcdcp.Name = GetResourceText(24540);
            this.lbl_bzcdcp.Size = new System.Drawing.Size(120, 14);
            this.lbl_bzcdcp.TabIndex = 8;
            this.lbl_bzcdcp.Text = GetResourceText(154730);
            // 
            // lbl_scgg
            // 
            this.lbl_scgg.Location = new System.Drawing.Point(94, 304);
            this.lbl_scgg.Name = GetResourceText(27352);
            this.lbl_scgg.Size = new System.Drawing.Size(48, 14);
            this.lbl_scgg.TabIndex = 6;
            this.lbl_scgg.Text = GetResourceText(154754);
            // 
            // lbl_sczzsj
            // 
            this.lbl_sczzsj.Location = new System.Drawing.Point(94, 127);
            this.lbl_sczzsj.Name = GetResourceText(23008);
            this.lbl_sczzsj.Size = new System.Drawing.Size(48, 14);
            this.lbl_sczzsj.TabIndex = 3;
            this.lbl_sczzsj.Text = GetResourceText(60870);
            // 
            // lbl_scph
            // 
            this.lbl_scph.Location = new System.Drawing.Point(94, 267);
            this.lbl_scph.Name = GetResourceText(24508);
            this.lbl_scph.Size = new System.Drawing.Size(48, 14);
            this.lbl_scph.TabIndex = 6;
            this.lbl_scph.Text = GetResourceText(152240);
            // 
            // lbl_dxsssjpl
            // 
            this.lbl_dxsssjpl.Location = new System.Drawing.Point(94, 232);
            this.lbl_dxsssjpl.Name = GetResourceText(22878);
            this.lbl_dxsssjpl.Size = new System.Drawing.Size(48, 14);
            this.lbl_dxsssjpl.TabIndex = 5;
            this.lbl_dxsssjpl.Text = GetResourceText(147416);
            // 
            // cb_zzwjcpfl
            // 
            this.cb_zzwjcpfl.Location = new System.Drawing.Point(443, 124);
            this.cb_zzwjcpfl.Name = GetResourceText(119772);
            this.cb_zzwjcpfl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_zzwjcpfl.Properties.Items.AddRange(new object[] {
            GetResourceText(154766),
            GetResourceText(154774),
            GetResourceText(154782),
            GetResourceText(154790),
            GetResourceText(154804),
            GetResourceText(154812),
            GetResourceText(154820),
            GetResourceText(154828),
            GetResourceText(154842),
            GetResourceText(154854),
            GetResourceText(154862),
            GetResourceText(154874),
            GetResourceText(154882),
            GetResourceText(154892),
            GetResourceText(154900),
            GetResourceText(154908),
            GetResourceText(154916),
            GetResourceText(154924),
            GetResourceText(154932),
            GetResourceText(154940),
            GetResourceText(154948),
            GetResourceText(154956),
            GetResourceText(154964),
            GetResourceText(154972),
            GetResourceText(154982),
            GetResourceText(154990),
            GetResourceText(154998),
            GetResourceText(155006),
            GetResourceText(155014),
            GetResourceText(155024),
            GetResourceText(155032),
            GetResourceText(155040),
            GetResourceText(155048)});
            this.cb_zzwjcpfl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_zzwjcpfl.Size = new System.Drawing.Size(225, 20);
            this.cb_zzwjcpfl.TabIndex = 7;
            // 
            // cb_scph
            // 
            this.cb_scph.Location = new System.Drawing.Point(148, 264);
            this.cb_scph.Name = GetResourceText(154236);
            this.cb_scph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_scph.Properties.Items.AddRange(new object[] {
            GetResourceText(155056)});
            this.cb_scph.Size = new System.Drawing.Size(208, 20);
            this.cb_scph.TabIndex = 14;
            // 
            // cb_bzcdcp
            // 
            this.cb_bzcdcp.Location = new System.Drawing.Point(148, 194);
            this.cb_bzcdcp.Name = GetResourceText(155086);
            this.cb_bzcdcp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_bzcdcp.Properties.Items.AddRange(new object[] {
            GetResourceText(36380),
            GetResourceText(36386)});
            this.cb_bzcdcp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_bzcdcp.Size = new System.Drawing.Size(208, 20);
            this.cb_bzcdcp.TabIndex = 10;
            // 
            // ck_dxsssjpl
            // 
            this.ck_dxsssjpl.EditValue = "";
            this.ck_dxsssjpl.Location = new System.Drawing.Point(148, 229);
            this.ck_dxsssjpl.Name = GetResourceText(153384);
            this.ck_dxsssjpl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ck_dxsssjpl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155108)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155116)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155128)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155140)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155152)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155164))});
            this.ck_dxsssjpl.Size = new System.Drawing.Size(208, 20);
            this.ck_dxsssjpl.TabIndex = 12;
            // 
            // cb_yccdcp
            // 
            this.cb_yccdcp.EditValue = "";
            this.cb_yccdcp.Location = new System.Drawing.Point(443, 229);
            this.cb_yccdcp.Name = GetResourceText(155176);
            this.cb_yccdcp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_yccdcp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155194)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155232)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155270)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155308)),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(GetResourceText(155346))});
            this.cb_yccdcp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_yccdcp.Size = new System.Drawing.Size(225, 20);
            this.cb_yccdcp.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font(GetResourceText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(30, 12);
            this.btnSave.Name = GetResourceText(28060);
            this.btnSave.Size = new System.Drawing.Size(70, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = GetResourceText(28078);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_title.Appearance.Font = new System.Drawing.Font(GetResourceText(1324), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(295, 67);
            this.lbl_title.Name = GetResourceText(24784);
            this.lbl_title.Size = new System.Drawing.Size(257, 35);
            this.lbl_title.TabIndex = 16;
            this.lbl_title.Text = GetResourceText(155384);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font(GetResourceText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(106, 12);
            this.btnPrint.Name = GetResourceText(153444);
            this.btnPrint.Size = new System.Drawing.Size(70, 40);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.Text = GetResourceText(36546);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // CheckDocEditForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 548);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.btnPrint);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetResourceText(620))));
            this.Name = GetResourceText(155414);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceText(61572);
            this.Load += new System.EventHandler(this.CheckDocEditForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_scmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zzdwmc.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wtdw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_scz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_scgg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dxbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sczzsj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_xxdz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dxmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_zzwjcpfl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_scph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_bzcdcp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_dxsssjpl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_yccdcp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txt_scmc;
        private DevExpress.XtraEditors.TextEdit txt_zzdwmc;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.TextEdit txt_wtdw;
        private DevExpress.XtraEditors.TextEdit txt_scz;
        private DevExpress.XtraEditors.TextEdit txt_scgg;
        private DevExpress.XtraEditors.TextEdit txt_dxbh;
        private DevExpress.XtraEditors.TextEdit txt_zzrq;
        private DevExpress.XtraEditors.TextEdit txt_mc;
        private DevExpress.XtraEditors.TextEdit txt_sczzsj;
        private DevExpress.XtraEditors.TextEdit txt_xxdz;
        private DevExpress.XtraEditors.TextEdit txt_dxmc;
        private DevExpress.XtraEditors.LabelControl lbl_yccdcp;
        private DevExpress.XtraEditors.LabelControl lbl_scmc;
        private DevExpress.XtraEditors.LabelControl lbl_zzrq;
        private DevExpress.XtraEditors.LabelControl lbl_wtdw;
        private DevExpress.XtraEditors.LabelControl lbl_xxdz;
        private DevExpress.XtraEditors.LabelControl lbl_zzdwmc;
        private DevExpress.XtraEditors.LabelControl lbl_dxmc;
        private DevExpress.XtraEditors.LabelControl lbl_dxbh;
        private DevExpress.XtraEditors.LabelControl lbl_mc;
        private DevExpress.XtraEditors.LabelControl lbl_zzwjcpfl;
        private DevExpress.XtraEditors.LabelControl lbl_scz;
        private DevExpress.XtraEditors.LabelControl lbl_bzcdcp;
        private DevExpress.XtraEditors.LabelControl lbl_scgg;
        private DevExpress.XtraEditors.LabelControl lbl_sczzsj;
        private DevExpress.XtraEditors.LabelControl lbl_scph;
        private DevExpress.XtraEditors.LabelControl lbl_dxsssjpl;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lbl_title;
        private DevExpress.XtraEditors.ComboBoxEdit cb_zzwjcpfl;
        private DevExpress.XtraEditors.ComboBoxEdit cb_scph;
        private DevExpress.XtraEditors.ComboBoxEdit cb_bzcdcp;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ck_dxsssjpl;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cb_yccdcp;
    }
}
