/*
 * Edits the single CheckDocument4 record that belongs to one product-check document. Each typed
 * constructor loads the record by DocID, or builds a new one with defaults from the unit info and
 * the current user. It then copies product and sample fields from the source document and its
 * CheckProduct. LoadEvent binds the editors to that record. Save stamps the audit fields and
 * persists it, and the document button opens an editor on the same instance. The record must be
 * assigned in the constructor before Load runs the bindings.
 */
using System;
using BRIRATEC;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Notices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;
namespace App.Check.Doc
{
	public class CheckDocEditForm : XtraForm
	{
		/// <summary>
		/// The one record this form works on: assigned only by the two typed constructors, bound in
		/// LoadEvent, and written by OnButton_Click.
		/// </summary>
		private CheckDocument4 XC_OBJ;
		public CheckDocEditForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Product is read without a null check, so a CheckProduct with this DocID must exist or
		/// the assignments below throw.
		/// </summary>
		public CheckDocEditForm(CheckProductDoc obj)
		{
			InitializeComponent();
			XC_OBJ = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", obj.ID);
			CheckProduct Product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);
			if (XC_OBJ == null)
			{
				XC_OBJ = new CheckDocument4();
				XC_OBJ.BZ = ("");
				XC_OBJ.CCYQ = "";
				XC_OBJ.CZ = SysPublicObj.DWInfo.CZ;
				XC_OBJ.CZFS = Res(153630);
				// obj.ID is stored as text, and that text is the key the constructor looks the
				// record up by next time.
				XC_OBJ.DocID = Convert.ToString(obj.ID);
				XC_OBJ.FSBGFS = Res(153348);
				XC_OBJ.JYFF = "";
				XC_OBJ.JYLB = Res(153610);
				XC_OBJ.JYXM = "";
				XC_OBJ.LXDH = SysPublicObj.DWInfo.DH;
				XC_OBJ.LXR = SysPublicObj.CurrentUser.UserName;
				XC_OBJ.PDYJ = "";
				XC_OBJ.QTSM = "";
				XC_OBJ.SFZZBY = Res(36380);
				XC_OBJ.WTDW = SysPublicObj.DWInfo.DWMC;
				XC_OBJ.WTFDZ = SysPublicObj.DWInfo.DZ;
				XC_OBJ.YB = SysPublicObj.DWInfo.YB;
			}
			// The lines from here on run for new and existing records alike, so reopening the form
			// refreshes the product fields from the source even if they were edited and saved
			// before.
			XC_OBJ.CheckProductID = Product.ID;
			XC_OBJ.CPDJ = obj.ZLDJ;
			XC_OBJ.CYRQ = Convert.ToString(obj.CheckDate);
			XC_OBJ.GGXH = Convert.ToString(Product.GGXH);//规格型号
			XC_OBJ.ProductName = Product.ProductName;//产品名称
			XC_OBJ.ProductType = Convert.ToString(obj.ProductType);//产品类别
			XC_OBJ.SCDW = Convert.ToString(Product.SCDW);//生产单位
			XC_OBJ.SCRQPH = Convert.ToString(obj.SCRQPH);//SCRQPH
			// YBH and YPBH are built from the same four parts, so they always start out equal.
			XC_OBJ.YBH = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
			XC_OBJ.YPBH = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
			XC_OBJ.YPSL = obj.CYSL + obj.CYSLDW;
		}
		/// <summary>
		/// Mirrors the constructor above, except that CPDJ is blanked only for a new record and
		/// never copied from obj.
		/// </summary>
		public CheckDocEditForm(CheckNCPProductDoc obj)
		{
			InitializeComponent();
			XC_OBJ = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", obj.ID);
			CheckProduct Product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);
			if (XC_OBJ == null)
			{
				XC_OBJ = new CheckDocument4();
				XC_OBJ.BZ = ("");
				XC_OBJ.CCYQ = "";
				XC_OBJ.CPDJ = "";
				XC_OBJ.CZ = SysPublicObj.DWInfo.CZ;
				XC_OBJ.CZFS = Res(153630);
				XC_OBJ.DocID = Convert.ToString(obj.ID);
				XC_OBJ.FSBGFS = Res(153348);
				XC_OBJ.JYFF = "";
				XC_OBJ.JYLB = Res(153610);
				XC_OBJ.JYXM = "";
				XC_OBJ.LXDH = SysPublicObj.DWInfo.DH;
				XC_OBJ.LXR = SysPublicObj.CurrentUser.UserName;
				XC_OBJ.PDYJ = "";
				XC_OBJ.QTSM = "";
				XC_OBJ.SFZZBY = Res(36380);
				XC_OBJ.WTDW = SysPublicObj.DWInfo.DWMC;
				XC_OBJ.WTFDZ = SysPublicObj.DWInfo.DZ;
				XC_OBJ.YB = SysPublicObj.DWInfo.YB;
			}
			XC_OBJ.CheckProductID = Product.ID;
			XC_OBJ.CYRQ = Convert.ToString(obj.CheckDate);
			XC_OBJ.GGXH = Convert.ToString(Product.GGXH);//规格型号
			XC_OBJ.ProductName = Product.ProductName;//产品名称
			XC_OBJ.ProductType = Convert.ToString(obj.ProductType);//产品类别
			XC_OBJ.SCDW = Convert.ToString(Product.SCDW);//生产单位
			XC_OBJ.SCRQPH = Convert.ToString(obj.SCRQPH);//SCRQPH
			XC_OBJ.YBH = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
			XC_OBJ.YPBH = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
			XC_OBJ.YPSL = obj.CYSL + obj.CYSLDW;
		}
		/// <summary>
		/// Each editor's Text is bound to a record property whose name comes from Res. Standard
		/// WinForms binding pushes edits back into XC_OBJ when the control validates. Each Text
		/// property takes one binding, so this must run only once per form.
		/// </summary>
		private void LoadEvent(object sender, EventArgs e)
		{
			this.textEdit14.DataBindings.Add("Text", XC_OBJ, Res(150550));
			this.textEdit9.DataBindings.Add("Text", XC_OBJ, Res(151578));
			this.textEdit12.DataBindings.Add("Text", XC_OBJ, Res(23244));
			this.textEdit4.DataBindings.Add("Text", XC_OBJ, Res(23524));
			this.comboBoxEdit3.DataBindings.Add("Text", XC_OBJ, Res(150686));
			this.textEdit7.DataBindings.Add("Text", XC_OBJ, Res(23418));
			this.textEdit10.DataBindings.Add("Text", XC_OBJ, Res(150674));
			this.textEdit6.DataBindings.Add("Text", XC_OBJ, Res(150572));
			this.dateEdit1.DataBindings.Add("Text", XC_OBJ, Res(151588));
			this.textEdit5.DataBindings.Add("Text", XC_OBJ, Res(150772));
			this.textEdit13.DataBindings.Add("Text", XC_OBJ, Res(145258));
			this.textEdit1.DataBindings.Add("Text", XC_OBJ, Res(23684));
			this.textEdit2.DataBindings.Add("Text", XC_OBJ, Res(23664));
			this.textEdit11.DataBindings.Add("Text", XC_OBJ, Res(23304));
			this.textEdit3.DataBindings.Add("Text", XC_OBJ, Res(23736));
			this.cboJYLB.DataBindings.Add("Text", XC_OBJ, Res(150712));
			this.comboBoxEdit2.DataBindings.Add("Text", XC_OBJ, Res(150950));
			this.cboSFZZBY.DataBindings.Add("Text", XC_OBJ, Res(151600));
			this.cboCZFS.DataBindings.Add("Text", XC_OBJ, Res(151644));
			this.comboBoxEdit4.DataBindings.Add("Text", XC_OBJ, Res(150650));
			this.cboFSBGFS.DataBindings.Add("Text", XC_OBJ, Res(151656));
			this.txtJYXM.DataBindings.Add("Text", XC_OBJ, Res(150724));
			this.comboBoxEdit5.DataBindings.Add("Text", XC_OBJ, Res(151632));
			this.textEdit8.DataBindings.Add("Text", XC_OBJ, Res(150736));
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Saves the record. The branch decides between a first insert and an update, and the
		/// chosen branch sets the audit fields and Version.
		/// </summary>
		private void OnButton_Click(object a, EventArgs b)
		{
			try
			{
				// The double negation is true when ID is null or empty, meaning the record has
				// never been saved.
				if (!string.IsNullOrEmpty(XC_OBJ.ID) == false)
				{
					// The GUID with hyphens removed gives a 32-character hex ID. A later save sees
					// it and takes the update branch.
					XC_OBJ.ID = Guid.NewGuid().ToString().Replace("-", "");
					XC_OBJ.CreatedByName = Convert.ToString(SysPublicObj.CurrentUser.UserName);
					XC_OBJ.CreatedBy = Convert.ToString(SysPublicObj.CurrentUser.Code);
					XC_OBJ.CreatedDate = DateTime.Now;
					XC_OBJ.ModifiedBy = Convert.ToString(SysPublicObj.CurrentUser.Code);
					XC_OBJ.ModifiedByName = Convert.ToString(SysPublicObj.CurrentUser.UserName);
					XC_OBJ.ModifiedDate = DateTime.Now;
					XC_OBJ.Version = 0;
				}
				else
				{
					XC_OBJ.ModifiedBy = Convert.ToString(SysPublicObj.CurrentUser.Code);
					XC_OBJ.ModifiedByName = Convert.ToString(SysPublicObj.CurrentUser.UserName);
					XC_OBJ.ModifiedDate = DateTime.Now;
					// Each save after the first adds one, so a record saved three times has
					// Version 2.
					XC_OBJ.Version = XC_OBJ.Version + 1;
				}
				// DWID is set on every save, new or updated, from the current unit.
				XC_OBJ.DWID = SysPublicObj.DWInfo.DWID;
				NHDBHelper.SaveOrUpdate<CheckDocument4>(XC_OBJ);
				PublicObj.ShowMsg(Res(22460));
			}
			catch (Exception ex)
			{
				PublicObj.ShowError(ex);
			}
		}
		/// <summary>
		/// Only a dialog closed with OK replaces the text. The binding then carries the new value
		/// into the record.
		/// </summary>
		private void BTN_XCPM_Child_Click(object a, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs b)
		{
			Inspection.Check.Control.ItemSelectionForm frm = new Inspection.Check.Control.ItemSelectionForm();
			if (frm.ShowDialog() == DialogResult.OK)
			{
				txtJYXM.Text = frm.ResultText;
			}
		}

		/// <summary>
		/// The document editor gets the same XC_OBJ instance. It opens non-modally and only once
		/// the record has an ID, which happens only after a first save.
		/// </summary>
		private void onButton1_Click(object sender, EventArgs e)
		{
			if (XC_OBJ == null || String.IsNullOrEmpty(XC_OBJ.ID))
			{

				PublicObj.ShowMsg("请先保存检验记录单");
				return ;

			}
			new DocumentEditorForm(Res(61518), Res(61612), XC_OBJ).Show();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout and wires the events: save, document and close buttons, the txtJYXM
		/// button and Load. Control names, captions and list items come from Res, and each
		/// BeginInit is paired with an EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckDocEditForm));
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl8 = new LabelControl();
			this.labelControl9 = new LabelControl();
			this.labelControl10 = new LabelControl();
			this.labelControl11 = new LabelControl();
			this.labelControl12 = new LabelControl();
			this.textEdit1 = new TextEdit();
			this.textEdit2 = new TextEdit();
			this.textEdit3 = new TextEdit();
			this.textEdit4 = new TextEdit();
			this.textEdit5 = new TextEdit();
			this.textEdit6 = new TextEdit();
			this.textEdit7 = new TextEdit();
			this.textEdit8 = new TextEdit();
			this.textEdit9 = new TextEdit();
			this.textEdit10 = new TextEdit();
			this.textEdit11 = new TextEdit();
			this.textEdit12 = new TextEdit();
			this.labelControl13 = new LabelControl();
			this.btnSave = new SimpleButton();
			this.labelControl14 = new LabelControl();
			this.labelControl15 = new LabelControl();
			this.labelControl16 = new LabelControl();
			this.labelControl17 = new LabelControl();
			this.labelControl18 = new LabelControl();
			this.labelControl19 = new LabelControl();
			this.groupControl1 = new GroupControl();
			this.comboBoxEdit1 = new ComboBoxEdit();
			this.labelControl23 = new LabelControl();
			this.labelControl24 = new LabelControl();
			this.textEdit13 = new TextEdit();
			this.labelControl20 = new LabelControl();
			this.labelControl21 = new LabelControl();
			this.comboBoxEdit2 = new ComboBoxEdit();
			this.dateEdit1 = new DateEdit();
			this.cboSFZZBY = new ComboBoxEdit();
			this.cboJYLB = new ComboBoxEdit();
			this.cboCZFS = new ComboBoxEdit();
			this.cboFSBGFS = new ComboBoxEdit();
			this.txtJYXM = new ButtonEdit();
			this.comboBoxEdit3 = new ComboBoxEdit();
			this.comboBoxEdit4 = new ComboBoxEdit();
			this.comboBoxEdit5 = new ComboBoxEdit();
			this.labelControl22 = new LabelControl();
			this.lblTitle = new LabelControl();
			this.btnClose = new SimpleButton();
			this.scrollableControl1 = new XtraScrollableControl();
			this.btnDocument = new SimpleButton();
			this.textEdit14 = new TextEdit();
			((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
			((ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.cboSFZZBY.Properties)).BeginInit();
			((ISupportInitialize)(this.cboJYLB.Properties)).BeginInit();
			((ISupportInitialize)(this.cboCZFS.Properties)).BeginInit();
			((ISupportInitialize)(this.cboFSBGFS.Properties)).BeginInit();
			((ISupportInitialize)(this.txtJYXM.Properties)).BeginInit();
			((ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
			((ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
			((ISupportInitialize)(this.comboBoxEdit5.Properties)).BeginInit();
			this.scrollableControl1.SuspendLayout();
			((ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(50, 342);
			this.labelControl1.Name = Res(144240);
			this.labelControl1.Size = new Size(48, 14);
			this.labelControl1.TabIndex = 46;
			this.labelControl1.Text = Res(152190);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new Point(420, 316);
			this.labelControl2.Name = Res(36216);
			this.labelControl2.Size = new Size(60, 14);
			this.labelControl2.TabIndex = 45;
			this.labelControl2.Text = Res(152202);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new Point(433, 53);
			this.labelControl3.Name = Res(27280);
			this.labelControl3.Size = new Size(48, 14);
			this.labelControl3.TabIndex = 44;
			this.labelControl3.Text = Res(152216);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new Point(411, 258);
			this.labelControl4.Name = Res(36172);
			this.labelControl4.Size = new Size(72, 14);
			this.labelControl4.TabIndex = 43;
			this.labelControl4.Text = Res(158216);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new Point(50, 315);
			this.labelControl5.Name = Res(140670);
			this.labelControl5.Size = new Size(48, 14);
			this.labelControl5.TabIndex = 42;
			this.labelControl5.Text = Res(158232);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new Point(50, 288);
			this.labelControl6.Name = Res(141120);
			this.labelControl6.Size = new Size(48, 14);
			this.labelControl6.TabIndex = 41;
			this.labelControl6.Text = Res(152240);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new Point(50, 138);
			this.labelControl7.Name = Res(22878);
			this.labelControl7.Size = new Size(48, 14);
			this.labelControl7.TabIndex = 40;
			this.labelControl7.Text = Res(152596);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new Point(434, 196);
			this.labelControl8.Name = Res(22942);
			this.labelControl8.Size = new Size(48, 14);
			this.labelControl8.TabIndex = 39;
			this.labelControl8.Text = Res(158244);
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new Point(48, 196);
			this.labelControl9.Name = Res(23008);
			this.labelControl9.Size = new Size(48, 14);
			this.labelControl9.TabIndex = 38;
			this.labelControl9.Text = Res(141478);
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new Point(49, 114);
			this.labelControl10.Name = Res(24964);
			this.labelControl10.Size = new Size(48, 14);
			this.labelControl10.TabIndex = 36;
			this.labelControl10.Text = Res(152228);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new Point(437, 23);
			this.labelControl11.Name = Res(27352);
			this.labelControl11.Size = new Size(44, 14);
			this.labelControl11.TabIndex = 35;
			this.labelControl11.Text = Res(158256);
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new Point(38, 168);
			this.labelControl12.Name = Res(27004);
			this.labelControl12.Size = new Size(60, 14);
			this.labelControl12.TabIndex = 34;
			this.labelControl12.Text = Res(152300);
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new Point(489, 138);
			this.textEdit1.Name = Res(154680);
			this.textEdit1.Size = new Size(287, 20);
			this.textEdit1.TabIndex = 10;
			// 
			// textEdit2
			// 
			this.textEdit2.Location = new Point(104, 193);
			this.textEdit2.Name = Res(77748);
			this.textEdit2.Size = new Size(287, 20);
			this.textEdit2.TabIndex = 13;
			// 
			// textEdit3
			// 
			this.textEdit3.Location = new Point(489, 193);
			this.textEdit3.Name = Res(77696);
			this.textEdit3.Size = new Size(287, 20);
			this.textEdit3.TabIndex = 14;
			// 
			// textEdit4
			// 
			this.textEdit4.Location = new Point(104, 51);
			this.textEdit4.Name = Res(153830);
			this.textEdit4.Size = new Size(287, 20);
			this.textEdit4.TabIndex = 2;
			// 
			// textEdit5
			// 
			this.textEdit5.Location = new Point(104, 166);
			this.textEdit5.Name = Res(152406);
			this.textEdit5.Size = new Size(287, 20);
			this.textEdit5.TabIndex = 11;
			// 
			// textEdit6
			// 
			this.textEdit6.Location = new Point(104, 136);
			this.textEdit6.Name = Res(152426);
			this.textEdit6.Size = new Size(287, 20);
			this.textEdit6.TabIndex = 9;
			// 
			// textEdit7
			// 
			this.textEdit7.Location = new Point(104, 81);
			this.textEdit7.Name = Res(153738);
			this.textEdit7.Size = new Size(287, 20);
			this.textEdit7.TabIndex = 5;
			// 
			// textEdit8
			// 
			this.textEdit8.Location = new Point(104, 340);
			this.textEdit8.Name = Res(152444);
			this.textEdit8.Size = new Size(672, 20);
			this.textEdit8.TabIndex = 23;
			// 
			// textEdit9
			// 
			this.textEdit9.Location = new Point(489, 20);
			this.textEdit9.Name = Res(158270);
			this.textEdit9.Size = new Size(287, 20);
			this.textEdit9.TabIndex = 1;
			// 
			// textEdit10
			// 
			this.textEdit10.Location = new Point(104, 111);
			this.textEdit10.Name = Res(152314);
			this.textEdit10.Size = new Size(287, 20);
			this.textEdit10.TabIndex = 7;
			// 
			// textEdit11
			// 
			this.textEdit11.Location = new Point(489, 225);
			this.textEdit11.Name = Res(116810);
			this.textEdit11.Size = new Size(287, 20);
			this.textEdit11.TabIndex = 16;
			// 
			// textEdit12
			// 
			this.textEdit12.Location = new Point(104, 21);
			this.textEdit12.Name = Res(152492);
			this.textEdit12.Size = new Size(287, 20);
			this.textEdit12.TabIndex = 0;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new Point(437, 140);
			this.labelControl13.Name = Res(1444);
			this.labelControl13.Size = new Size(44, 14);
			this.labelControl13.TabIndex = 19;
			this.labelControl13.Text = Res(158286);
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Font = new Font(Res(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.Location = new Point(30, 12);
			this.btnSave.Name = Res(28060);
			this.btnSave.Size = new Size(70, 40);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = Res(28078);
			this.btnSave.Click += new EventHandler(this.OnButton_Click);
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new Point(433, 288);
			this.labelControl14.Name = Res(6866);
			this.labelControl14.Size = new Size(48, 14);
			this.labelControl14.TabIndex = 16;
			this.labelControl14.Text = Res(147416);
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new Point(435, 84);
			this.labelControl15.Name = Res(27962);
			this.labelControl15.Size = new Size(48, 14);
			this.labelControl15.TabIndex = 21;
			this.labelControl15.Text = Res(154058);
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new Point(435, 227);
			this.labelControl16.Name = Res(26928);
			this.labelControl16.Size = new Size(48, 14);
			this.labelControl16.TabIndex = 14;
			this.labelControl16.Text = Res(60870);
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new Point(50, 23);
			this.labelControl17.Name = Res(24414);
			this.labelControl17.Size = new Size(48, 14);
			this.labelControl17.TabIndex = 13;
			this.labelControl17.Text = Res(152548);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new Point(50, 228);
			this.labelControl18.Name = Res(6768);
			this.labelControl18.Size = new Size(48, 14);
			this.labelControl18.TabIndex = 20;
			this.labelControl18.Text = Res(152572);
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new Point(433, 114);
			this.labelControl19.Name = Res(27312);
			this.labelControl19.Size = new Size(48, 14);
			this.labelControl19.TabIndex = 15;
			this.labelControl19.Text = Res(139104);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.comboBoxEdit1);
			this.groupControl1.Controls.Add(this.labelControl23);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.textEdit3);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.textEdit2);
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.labelControl24);
			this.groupControl1.Controls.Add(this.labelControl10);
			this.groupControl1.Controls.Add(this.labelControl11);
			this.groupControl1.Controls.Add(this.labelControl12);
			this.groupControl1.Controls.Add(this.textEdit1);
			this.groupControl1.Controls.Add(this.textEdit13);
			this.groupControl1.Controls.Add(this.textEdit4);
			this.groupControl1.Controls.Add(this.textEdit5);
			this.groupControl1.Controls.Add(this.textEdit6);
			this.groupControl1.Controls.Add(this.textEdit7);
			this.groupControl1.Controls.Add(this.textEdit8);
			this.groupControl1.Controls.Add(this.textEdit9);
			this.groupControl1.Controls.Add(this.textEdit10);
			this.groupControl1.Controls.Add(this.textEdit11);
			this.groupControl1.Controls.Add(this.textEdit12);
			this.groupControl1.Controls.Add(this.labelControl13);
			this.groupControl1.Controls.Add(this.labelControl14);
			this.groupControl1.Controls.Add(this.labelControl15);
			this.groupControl1.Controls.Add(this.labelControl16);
			this.groupControl1.Controls.Add(this.labelControl17);
			this.groupControl1.Controls.Add(this.labelControl18);
			this.groupControl1.Controls.Add(this.labelControl19);
			this.groupControl1.Controls.Add(this.labelControl20);
			this.groupControl1.Controls.Add(this.labelControl21);
			this.groupControl1.Controls.Add(this.comboBoxEdit2);
			this.groupControl1.Controls.Add(this.dateEdit1);
			this.groupControl1.Controls.Add(this.cboSFZZBY);
			this.groupControl1.Controls.Add(this.cboJYLB);
			this.groupControl1.Controls.Add(this.cboCZFS);
			this.groupControl1.Controls.Add(this.cboFSBGFS);
			this.groupControl1.Controls.Add(this.txtJYXM);
			this.groupControl1.Controls.Add(this.comboBoxEdit3);
			this.groupControl1.Controls.Add(this.comboBoxEdit4);
			this.groupControl1.Controls.Add(this.comboBoxEdit5);
			this.groupControl1.Location = new Point(12, 16);
			this.groupControl1.Name = Res(144316);
			this.groupControl1.ShowCaption = false;
			this.groupControl1.Size = new Size(817, 402);
			this.groupControl1.TabIndex = 12;
			this.groupControl1.Text = Res(144316);
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.EditValue = Res(89950);
			this.comboBoxEdit1.Location = new Point(674, 50);
			this.comboBoxEdit1.Name = Res(153288);
			this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
			Res(89950),
			Res(90030),
			Res(90036),
			Res(90042),
			Res(90016),
			Res(89994),
			Res(90002),
			Res(90024),
			Res(90060),
			Res(90048),
			Res(153310)});
			this.comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.comboBoxEdit1.Size = new Size(102, 20);
			this.comboBoxEdit1.TabIndex = 4;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new Point(26, 258);
			this.labelControl23.Name = Res(139072);
			this.labelControl23.Size = new Size(72, 14);
			this.labelControl23.TabIndex = 47;
			this.labelControl23.Text = Res(158300);
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new Point(433, 169);
			this.labelControl24.Name = Res(1402);
			this.labelControl24.Size = new Size(48, 14);
			this.labelControl24.TabIndex = 38;
			this.labelControl24.Text = Res(110796);
			// 
			// textEdit13
			// 
			this.textEdit13.Location = new Point(489, 166);
			this.textEdit13.Name = Res(110968);
			this.textEdit13.Size = new Size(287, 20);
			this.textEdit13.TabIndex = 12;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new Point(21, 53);
			this.labelControl20.Name = Res(27236);
			this.labelControl20.Size = new Size(77, 14);
			this.labelControl20.TabIndex = 22;
			this.labelControl20.Text = Res(83572);
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new Point(50, 83);
			this.labelControl21.Name = Res(24508);
			this.labelControl21.Size = new Size(48, 14);
			this.labelControl21.TabIndex = 18;
			this.labelControl21.Text = Res(158316);
			// 
			// comboBoxEdit2
			// 
			this.comboBoxEdit2.Location = new Point(489, 81);
			this.comboBoxEdit2.Name = Res(154146);
			this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
			Res(153574),
			Res(158328)});
			this.comboBoxEdit2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.comboBoxEdit2.Size = new Size(287, 20);
			this.comboBoxEdit2.TabIndex = 6;
			// 
			// dateEdit1
			// 
			this.dateEdit1.EditValue = null;
			this.dateEdit1.Location = new Point(489, 111);
			this.dateEdit1.Name = Res(158340);
			this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.dateEdit1.Properties.Mask.EditMask = "";
			this.dateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.dateEdit1.Size = new Size(287, 20);
			this.dateEdit1.TabIndex = 8;
			// 
			// cboSFZZBY
			// 
			this.cboSFZZBY.Location = new Point(104, 256);
			this.cboSFZZBY.Name = Res(158358);
			this.cboSFZZBY.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.cboSFZZBY.Properties.Items.AddRange(new object[] {
			Res(36380),
			Res(36386)});
			this.cboSFZZBY.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cboSFZZBY.Size = new Size(287, 20);
			this.cboSFZZBY.TabIndex = 17;
			// 
			// cboJYLB
			// 
			this.cboJYLB.Location = new Point(104, 226);
			this.cboJYLB.Name = Res(153228);
			this.cboJYLB.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.cboJYLB.Properties.Items.AddRange(new object[] {
			Res(153610),
			Res(158380),
			Res(153988),
			Res(158392),
			Res(153262)});
			this.cboJYLB.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cboJYLB.Size = new Size(287, 20);
			this.cboJYLB.TabIndex = 15;
			// 
			// cboCZFS
			// 
			this.cboCZFS.Location = new Point(489, 255);
			this.cboCZFS.Name = Res(158404);
			this.cboCZFS.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.cboCZFS.Properties.Items.AddRange(new object[] {
			Res(153630),
			Res(154282)});
			this.cboCZFS.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cboCZFS.Size = new Size(287, 20);
			this.cboCZFS.TabIndex = 18;
			// 
			// cboFSBGFS
			// 
			this.cboFSBGFS.Location = new Point(489, 313);
			this.cboFSBGFS.Name = Res(154124);
			this.cboFSBGFS.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.cboFSBGFS.Properties.Items.AddRange(new object[] {
			Res(153348),
			Res(153340)});
			this.cboFSBGFS.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cboFSBGFS.Size = new Size(287, 20);
			this.cboFSBGFS.TabIndex = 22;
			// 
			// txtJYXM
			// 
			this.txtJYXM.Location = new Point(489, 286);
			this.txtJYXM.Name = Res(153384);
			this.txtJYXM.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.txtJYXM.Size = new Size(287, 20);
			this.txtJYXM.TabIndex = 20;
			this.txtJYXM.ButtonClick += new ButtonPressedEventHandler(this.BTN_XCPM_Child_Click);
			// 
			// comboBoxEdit3
			// 
			this.comboBoxEdit3.Location = new Point(489, 50);
			this.comboBoxEdit3.Name = Res(153426);
			this.comboBoxEdit3.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit3.Properties.Items.AddRange(BuildCountItems());
			this.comboBoxEdit3.Size = new Size(179, 20);
			this.comboBoxEdit3.TabIndex = 3;
			// 
			// comboBoxEdit4
			// 
			this.comboBoxEdit4.Location = new Point(104, 286);
			this.comboBoxEdit4.Name = Res(154236);
			this.comboBoxEdit4.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit4.Size = new Size(287, 20);
			this.comboBoxEdit4.TabIndex = 19;
			// 
			// comboBoxEdit5
			// 
			this.comboBoxEdit5.Location = new Point(104, 313);
			this.comboBoxEdit5.Name = Res(158426);
			this.comboBoxEdit5.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit5.Size = new Size(287, 20);
			this.comboBoxEdit5.TabIndex = 21;
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new Point(579, 125);
			this.labelControl22.Name = Res(24298);
			this.labelControl22.Size = new Size(60, 14);
			this.labelControl22.TabIndex = 29;
			this.labelControl22.Text = Res(152164);
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.Font = new Font(Res(1324), 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Location = new Point(182, 69);
			this.lblTitle.Name = Res(24784);
			this.lblTitle.Size = new Size(352, 35);
			this.lblTitle.TabIndex = 28;
			this.lblTitle.Text = Res(158444);
			// 
			// btnClose
			// 
			this.btnClose.Appearance.Font = new Font(Res(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.Appearance.Options.UseFont = true;
			this.btnClose.Location = new Point(182, 12);
			this.btnClose.Name = Res(8888);
			this.btnClose.Size = new Size(70, 40);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = Res(8908);
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// scrollableControl1
			// 
			this.scrollableControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.scrollableControl1.Controls.Add(this.groupControl1);
			this.scrollableControl1.Location = new Point(0, 149);
			this.scrollableControl1.Name = Res(22756);
			this.scrollableControl1.Size = new Size(863, 430);
			this.scrollableControl1.TabIndex = 30;
			// 
			// btnDocument
			// 
			this.btnDocument.Appearance.Font = new Font(Res(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnDocument.Appearance.Options.UseFont = true;
			this.btnDocument.Location = new Point(106, 12);
			this.btnDocument.Name = Res(153444);
			this.btnDocument.Size = new Size(70, 40);
			this.btnDocument.TabIndex = 1;
			this.btnDocument.Text = Res(36546);
			this.btnDocument.Click += new EventHandler(this.onButton1_Click);
			// 
			// textEdit14
			// 
			this.textEdit14.Location = new Point(645, 122);
			this.textEdit14.Name = Res(158476);
			this.textEdit14.Properties.ReadOnly = true;
			this.textEdit14.Size = new Size(143, 20);
			this.textEdit14.TabIndex = 34;
			// 
			// CheckDocEditForm
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(865, 579);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.labelControl22);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnDocument);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.scrollableControl1);
			this.Controls.Add(this.textEdit14);
			this.Icon = ((Icon)(resources.GetObject(Res(620))));
			this.Name = Res(158494);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = Res(158534);
			this.Load += new EventHandler(this.LoadEvent);
			((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit6.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit7.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit8.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit9.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit10.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit11.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit12.Properties)).EndInit();
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit13.Properties)).EndInit();
			((ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.cboSFZZBY.Properties)).EndInit();
			((ISupportInitialize)(this.cboJYLB.Properties)).EndInit();
			((ISupportInitialize)(this.cboCZFS.Properties)).EndInit();
			((ISupportInitialize)(this.cboFSBGFS.Properties)).EndInit();
			((ISupportInitialize)(this.txtJYXM.Properties)).EndInit();
			((ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
			((ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
			((ISupportInitialize)(this.comboBoxEdit5.Properties)).EndInit();
			this.scrollableControl1.ResumeLayout(false);
			((ISupportInitialize)(this.textEdit14.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Casts the lookup result to string, so a non-string entry throws InvalidCastException and
		/// a null stays null.
		/// </summary>
		private static string Res(int id)
		{
			return (string)Resources2.ResourceLookup.Lookup3(id);
		}
		/// <summary>
		/// Builds the list for comboBoxEdit3 in id order. The first loop adds ids 25092 to 25140 in
		/// steps of 6, which is 9 items. The second adds ids 25146 to 25866 in steps of 8, which is
		/// 91 items, for 100 entries in total.
		/// </summary>
		private static object[] BuildCountItems()
		{
			List<object> items = new List<object>();
			for (int id = 25092; id <= 25140; id += 6)
			{
				items.Add(Res(id));
			}
			for (int id = 25146; id <= 25866; id += 8)
			{
				items.Add(Res(id));
			}
			return items.ToArray();
		}
		/// <summary>
		/// Dispose skips this container while it is null.
		/// </summary>
		private IContainer components = null;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private LabelControl labelControl12;
		private TextEdit textEdit1;
		private TextEdit textEdit2;
		private TextEdit textEdit3;
		private TextEdit textEdit4;
		private TextEdit textEdit5;
		private TextEdit textEdit6;
		private TextEdit textEdit7;
		private TextEdit textEdit8;
		private TextEdit textEdit9;
		private TextEdit textEdit10;
		private TextEdit textEdit11;
		private TextEdit textEdit12;
		private LabelControl labelControl13;
		private SimpleButton btnSave;
		private LabelControl labelControl14;
		private LabelControl labelControl15;
		private LabelControl labelControl16;
		private LabelControl labelControl17;
		private LabelControl labelControl18;
		private LabelControl labelControl19;
		private GroupControl groupControl1;
		private LabelControl labelControl20;
		private LabelControl labelControl21;
		private LabelControl labelControl22;
		private LabelControl lblTitle;
		private SimpleButton btnClose;
		private XtraScrollableControl scrollableControl1;
		private LabelControl labelControl23;
		private LabelControl labelControl24;
		private TextEdit textEdit13;
		private ComboBoxEdit comboBoxEdit1;
		private ComboBoxEdit comboBoxEdit2;
		private DateEdit dateEdit1;
		private ComboBoxEdit cboSFZZBY;
		private ComboBoxEdit cboJYLB;
		private ComboBoxEdit cboCZFS;
		private ComboBoxEdit cboFSBGFS;
		private ButtonEdit txtJYXM;
		private SimpleButton btnDocument;
		private TextEdit textEdit14;
		private ComboBoxEdit comboBoxEdit3;
		private ComboBoxEdit comboBoxEdit4;
		private ComboBoxEdit comboBoxEdit5;
	}
}
