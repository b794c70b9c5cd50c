/*
 * Edits the CheckDocument record tied to one CheckProductDoc. The constructor loads the stored
 * record by the case ID or builds a new one with defaults from SysPublicObj.DWInfo. It then
 * overwrites product, sampling and company fields from the passed object and the two other
 * lookups. Form_Load binds the editors to that one shared object, and btnSave_Click stamps audit
 * fields and saves it. btnPreview_Click opens DocumentEditorForm on it only once it has an ID.
 * Control names, captions, list items and bound property names all come from LookupText.
 */
using NYZFModel;
using BRIRATEC;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRIRATEC.Common;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using App.Notices;

namespace App.Check.Doc
{
    public class DocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The single record that every handler reads and writes. Only the CheckProductDoc
        /// constructor assigns it, and the Form_Load bindings point at this instance, so replacing
        /// it after load would leave the editors bound to the old object.
        /// </summary>
        CheckDocument CheckDocumentObj;

        /// <summary>
        /// Designer container, released in Dispose. The editor fields below are created and placed
        /// in InitializeComponent and bound in Form_Load.
        /// </summary>
        private IContainer components = null;
        private SimpleButton btnSave;
        private LabelControl labelControl1;
        private LabelControl labelTitle;
        private GroupControl groupControl1;
        private SimpleButton btnClose;
        private XtraScrollableControl xtraScrollableControl1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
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
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit comboBoxEdit3;
        private ComboBoxEdit comboBoxEdit4;
        private ComboBoxEdit comboBoxEdit5;
        private ComboBoxEdit comboBoxEdit6;
        private ComboBoxEdit comboBoxEdit7;
        private LabelControl labelControl25;
        private DateEdit dateEdit1;
        private SimpleButton btnPreview;
        private TextEdit textEdit16;
        private LabelControl labelControl26;
        private TextEdit textEdit17;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private ComboBoxEdit comboBoxEdit8;

        /// <summary>
        /// Leaves CheckDocumentObj null. Only the other constructor prepares a record to edit.
        /// </summary>
        public DocumentEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑方法实现
        /// </summary>
        /// <param name="obj"></param>
        public DocumentEditForm(CheckProductDoc obj)
        {
            InitializeComponent();

            // All three lookups search by the same property name with the case ID. Product and
            // unit fields below are copied only when the lookup finds a row.
            CheckDocumentObj = NHDBHelper.GetObjectByPropertyName<CheckDocument>(LookupText(22282), obj.ID);

            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>(LookupText(22282), obj.ID);

            //企业对象
            CheckObjectForDoc dwxx = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(LookupText(22282), obj.ID);

            //如果表单不存在
            if (CheckDocumentObj == null)
            {
                // No stored record exists, so a new one is started, keyed to the case ID. Its ID
                // stays empty, which btnSave_Click reads as "never saved".
                CheckDocumentObj = new CheckDocument();
                CheckDocumentObj.DocID = obj.ID;
                CheckDocumentObj.DH = SysPublicObj.DWInfo.DH;
                CheckDocumentObj.FBGFS = LookupText(152140);
                CheckDocumentObj.JYLB = LookupText(152148);
                CheckDocumentObj.JYXM = "";
                CheckDocumentObj.JYYJ = "";
                CheckDocumentObj.SJYQ = LookupText(152156);
                CheckDocumentObj.WTDW = SysPublicObj.DWInfo.DWMC;
                CheckDocumentObj.WTFDZ = SysPublicObj.DWInfo.DZ;
                CheckDocumentObj.YB = SysPublicObj.DWInfo.YB;
                CheckDocumentObj.YLZC = "";
                CheckDocumentObj.YPSL = "";
                CheckDocumentObj.YPYBH = "";
                CheckDocumentObj.ZCSB = "";
                // SYRQ holds today's date as text, formatted with a looked-up format string.
                CheckDocumentObj.SYRQ = DateTime.Now.ToString(LookupText(21908));
                CheckDocumentObj.QTSM = "";
            }

            // This runs for new and loaded records alike, so these fields always show the passed
            // CheckProductDoc at open time, replacing stored values. YPBH and YPYBH get the same
            // concatenation, so the empty YPYBH default never survives construction. For example,
            // parts "A", "B", "001" and "2" give "AB0012", and string.Concat treats a null part as
            // empty.
            CheckDocumentObj.YPBH = string.Concat(obj.QZ1, obj.QZ2, obj.CheckNum1, obj.CheckNum2);
            CheckDocumentObj.YPYBH = string.Concat(obj.QZ1, obj.QZ2, obj.CheckNum1, obj.CheckNum2);
            if (product != null)
                CheckDocumentObj.CheckProductID = product.ID;
            CheckDocumentObj.CPDJ = obj.ZLDJ;
            // Replaces the empty ZCSB default whenever a product row is found.
            if (product != null)
                CheckDocumentObj.ZCSB = product.SB;
            CheckDocumentObj.CYDD = obj.CYDD;
            // Joins the quantity and its unit with no separator between them.
            CheckDocumentObj.CYJS = string.Concat(obj.CYJSSL, obj.CYJSDW);
            if (product != null)
                CheckDocumentObj.BML = product.CFZB;
            CheckDocumentObj.FYZT = obj.FYZT;
            //产品名称
            if (product != null)
                CheckDocumentObj.ProductName = product.ProductName;
            //产品类型
            CheckDocumentObj.ProductType = obj.ProductType;
            if (product != null)
                CheckDocumentObj.SCDW = product.SCDW;
            CheckDocumentObj.SCRQ = obj.SCRQPH;
            // Without a company row, SJDW keeps its stored or default value.
            if (dwxx != null)
                CheckDocumentObj.SJDW = dwxx.QYMDMC;
        }

        /// <summary>
        /// Returns the looked-up resource as a string. The direct cast throws if the lookup yields
        /// a non-string object.
        /// </summary>
        private static string LookupText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void Form_Load(object sender, System.EventArgs e)
        {
            // Each binding links the editor property named by LookupText(22296) to a
            // CheckDocumentObj property. Binding happens after the constructor has filled the
            // object, so the editors open showing those values. With the default update mode, an
            // edit is written back when its editor validates, and btnSave_Click saves the object
            // without reading the controls.
            textEdit16.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150550));

            textEdit5.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(23244));

            textEdit14.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150562));

            textEdit3.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(23664));

            textEdit2.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150572));

            textEdit15.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(23708));

            textEdit12.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150772));

            textEdit8.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150612));

            textEdit11.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150600));

            textEdit9.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(142808));

            textEdit4.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(23304));

            textEdit10.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150638));

            comboBoxEdit1.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150626));

            textEdit1.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(142820));

            comboBoxEdit2.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150650));

            comboBoxEdit3.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150662));

            textEdit6.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150674));

            textEdit7.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(145198));

            comboBoxEdit4.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150712));

            comboBoxEdit8.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150686));

            comboBoxEdit6.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150786));

            comboBoxEdit5.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150748));

            comboBoxEdit7.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150698));

            checkedComboBoxEdit1.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150724));

            textEdit13.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150736));

            dateEdit1.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(150760));

            textEdit17.DataBindings.Add(LookupText(22296), CheckDocumentObj, LookupText(117230));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ID marks a record that has never been saved: it gets a new ID and
                // Version starts at 0. Otherwise Version is bumped, so a record opened at 3 and
                // saved twice ends at 5. A new record saved twice in one session goes 0 then 1,
                // because the first save set its ID.
                if (string.IsNullOrEmpty(CheckDocumentObj.ID))
                {
                    // The ID is the GUID text with every occurrence of a looked-up string removed.
                    CheckDocumentObj.ID = Guid.NewGuid().ToString().Replace(LookupText(22454), "");
                    CheckDocumentObj.CreatedBy = SysPublicObj.CurrentUser.UserName;
                    CheckDocumentObj.CreatedDate = DateTime.Now;
                    CheckDocumentObj.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    CheckDocumentObj.ModifiedDate = DateTime.Now;
                    CheckDocumentObj.Version = 0;
                }
                else
                {
                    CheckDocumentObj.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    CheckDocumentObj.ModifiedDate = DateTime.Now;
                    CheckDocumentObj.Version = CheckDocumentObj.Version + 1;
                }
                // DWID is reset from the current unit on every save, new or existing.
                CheckDocumentObj.DWID = SysPublicObj.DWInfo.DWID;
                // Any exception from this call or from the user and unit lookups above goes to the
                // catch and is shown. The in-memory ID, audit and Version changes made before it
                // remain on the object.
                NHDBHelper.SaveOrUpdate<CheckDocument>(CheckDocumentObj);
                // The success message appears only after SaveOrUpdate returns.
                PublicObj.ShowMsg(LookupText(22460));
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closes without saving. Edits already written into CheckDocumentObj by the bindings
            // are not persisted.
            this.Close();
        }

        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            // Preview needs a record with an ID. A newly built record has an empty ID until
            // btnSave_Click assigns one.
            if (CheckDocumentObj == null || string.IsNullOrEmpty(CheckDocumentObj.ID))
            {
                PublicObj.ShowMsg(LookupText(35546));
                return;
            }

            // Passes the same CheckDocumentObj instance and shows the editor without blocking this
            // form.
            new DocumentEditorForm(LookupText(61518), LookupText(61590), CheckDocumentObj).Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout batch the property changes until the matching EndInit and
        /// ResumeLayout calls at the end. The field group sits inside a scrollable panel anchored
        /// on all four sides. comboBoxEdit3 hides its text box, so only listed items can be picked,
        /// and textEdit16 is read-only. comboBoxEdit3, comboBoxEdit4 and comboBoxEdit7 include the
        /// same looked-up texts the constructor uses as the SJYQ, JYLB and FBGFS defaults.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentEditForm));
            this.btnSave = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelTitle = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.labelControl25 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.textEdit6 = new TextEdit();
            this.textEdit7 = new TextEdit();
            this.textEdit8 = new TextEdit();
            this.textEdit9 = new TextEdit();
            this.textEdit10 = new TextEdit();
            this.textEdit1 = new TextEdit();
            this.textEdit11 = new TextEdit();
            this.textEdit12 = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.textEdit13 = new TextEdit();
            this.textEdit17 = new TextEdit();
            this.textEdit14 = new TextEdit();
            this.textEdit15 = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.textEdit4 = new TextEdit();
            this.textEdit5 = new TextEdit();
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
            this.checkedComboBoxEdit1 = new CheckedComboBoxEdit();
            this.comboBoxEdit8 = new ComboBoxEdit();
            this.btnClose = new SimpleButton();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.btnPreview = new SimpleButton();
            this.textEdit16 = new TextEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.comboBoxEdit3 = new ComboBoxEdit();
            this.comboBoxEdit4 = new ComboBoxEdit();
            this.comboBoxEdit5 = new ComboBoxEdit();
            this.comboBoxEdit6 = new ComboBoxEdit();
            this.comboBoxEdit7 = new ComboBoxEdit();
            this.dateEdit1 = new DateEdit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit5.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit6.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit7.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit8.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            this.SuspendLayout();

            this.btnSave.Appearance.Font = new Font(LookupText(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new Point(27, 12);
            this.btnSave.Name = LookupText(28060);
            this.btnSave.Size = new Size(70, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = LookupText(28078);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.labelControl1.Location = new Point(470, 128);
            this.labelControl1.Name = LookupText(24298);
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = LookupText(152164);

            this.labelTitle.Anchor = AnchorStyles.Top;
            this.labelTitle.Appearance.Font = new Font(LookupText(1324), 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new Point(233, 73);
            this.labelTitle.Name = LookupText(24784);
            this.labelTitle.Size = new Size(261, 35);
            this.labelTitle.TabIndex = 22;
            this.labelTitle.Text = LookupText(61590);

            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.textEdit6);
            this.groupControl1.Controls.Add(this.textEdit7);
            this.groupControl1.Controls.Add(this.textEdit8);
            this.groupControl1.Controls.Add(this.textEdit9);
            this.groupControl1.Controls.Add(this.textEdit10);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.textEdit11);
            this.groupControl1.Controls.Add(this.textEdit12);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit13);
            this.groupControl1.Controls.Add(this.textEdit17);
            this.groupControl1.Controls.Add(this.textEdit14);
            this.groupControl1.Controls.Add(this.textEdit15);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.textEdit4);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.comboBoxEdit2);
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.comboBoxEdit3);
            this.groupControl1.Controls.Add(this.comboBoxEdit4);
            this.groupControl1.Controls.Add(this.comboBoxEdit5);
            this.groupControl1.Controls.Add(this.comboBoxEdit6);
            this.groupControl1.Controls.Add(this.comboBoxEdit7);
            this.groupControl1.Controls.Add(this.dateEdit1);
            this.groupControl1.Controls.Add(this.checkedComboBoxEdit1);
            this.groupControl1.Controls.Add(this.comboBoxEdit8);
            this.groupControl1.Location = new Point(12, -40);
            this.groupControl1.Name = LookupText(144316);
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new Size(744, 462);
            this.groupControl1.TabIndex = 12;
            this.groupControl1.Text = LookupText(144316);

            this.labelControl25.Location = new Point(385, 369);
            this.labelControl25.Name = LookupText(139072);
            this.labelControl25.Size = new Size(48, 14);
            this.labelControl25.TabIndex = 46;
            this.labelControl25.Text = LookupText(152178);

            this.labelControl12.Location = new Point(27, 402);
            this.labelControl12.Name = LookupText(144240);
            this.labelControl12.Size = new Size(48, 14);
            this.labelControl12.TabIndex = 46;
            this.labelControl12.Text = LookupText(152190);

            this.labelControl13.Location = new Point(15, 369);
            this.labelControl13.Name = LookupText(36216);
            this.labelControl13.Size = new Size(60, 14);
            this.labelControl13.TabIndex = 45;
            this.labelControl13.Text = LookupText(152202);

            this.labelControl14.Location = new Point(384, 340);
            this.labelControl14.Name = LookupText(27280);
            this.labelControl14.Size = new Size(48, 14);
            this.labelControl14.TabIndex = 44;
            this.labelControl14.Text = LookupText(152216);

            this.labelControl15.Location = new Point(383, 310);
            this.labelControl15.Name = LookupText(36172);
            this.labelControl15.Size = new Size(48, 14);
            this.labelControl15.TabIndex = 43;
            this.labelControl15.Text = LookupText(140470);

            this.labelControl16.Location = new Point(27, 244);
            this.labelControl16.Name = LookupText(140670);
            this.labelControl16.Size = new Size(48, 14);
            this.labelControl16.TabIndex = 42;
            this.labelControl16.Text = LookupText(152228);

            this.labelControl17.Location = new Point(27, 212);
            this.labelControl17.Name = LookupText(141120);
            this.labelControl17.Size = new Size(48, 14);
            this.labelControl17.TabIndex = 41;
            this.labelControl17.Text = LookupText(152240);

            this.labelControl18.Location = new Point(27, 116);
            this.labelControl18.Name = LookupText(22878);
            this.labelControl18.Size = new Size(48, 14);
            this.labelControl18.TabIndex = 40;
            this.labelControl18.Text = LookupText(152252);

            this.labelControl19.Location = new Point(383, 216);
            this.labelControl19.Name = LookupText(22942);
            this.labelControl19.Size = new Size(48, 14);
            this.labelControl19.TabIndex = 39;
            this.labelControl19.Text = LookupText(152264);

            this.labelControl20.Location = new Point(383, 184);
            this.labelControl20.Name = LookupText(23008);
            this.labelControl20.Size = new Size(48, 14);
            this.labelControl20.TabIndex = 38;
            this.labelControl20.Text = LookupText(144672);

            this.labelControl21.Location = new Point(371, 150);
            this.labelControl21.Name = LookupText(24540);
            this.labelControl21.Size = new Size(60, 14);
            this.labelControl21.TabIndex = 37;
            this.labelControl21.Text = LookupText(152276);

            this.labelControl22.Location = new Point(383, 88);
            this.labelControl22.Name = LookupText(24964);
            this.labelControl22.Size = new Size(48, 14);
            this.labelControl22.TabIndex = 36;
            this.labelControl22.Text = LookupText(141478);

            this.labelControl26.Location = new Point(383, 56);
            this.labelControl26.Name = LookupText(139040);
            this.labelControl26.Size = new Size(48, 14);
            this.labelControl26.TabIndex = 35;
            this.labelControl26.Text = LookupText(117302);

            this.labelControl23.Location = new Point(396, 24);
            this.labelControl23.Name = LookupText(27352);
            this.labelControl23.Size = new Size(36, 14);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = LookupText(152290);

            this.labelControl24.Location = new Point(15, 84);
            this.labelControl24.Name = LookupText(27004);
            this.labelControl24.Size = new Size(60, 14);
            this.labelControl24.TabIndex = 34;
            this.labelControl24.Text = LookupText(152300);

            this.textEdit6.Location = new Point(81, 243);
            this.textEdit6.Name = LookupText(152314);
            this.textEdit6.Size = new Size(264, 20);
            this.textEdit6.TabIndex = 14;

            this.textEdit7.Location = new Point(438, 307);
            this.textEdit7.Name = LookupText(141344);
            this.textEdit7.Size = new Size(264, 20);
            this.textEdit7.TabIndex = 19;

            this.textEdit8.Location = new Point(438, 147);
            this.textEdit8.Name = LookupText(152332);
            this.textEdit8.Size = new Size(264, 20);
            this.textEdit8.TabIndex = 9;

            this.textEdit9.Location = new Point(438, 181);
            this.textEdit9.Name = LookupText(144222);
            this.textEdit9.Size = new Size(264, 20);
            this.textEdit9.TabIndex = 11;

            this.textEdit10.Location = new Point(437, 213);
            this.textEdit10.Name = LookupText(152352);
            this.textEdit10.Size = new Size(264, 20);
            this.textEdit10.TabIndex = 13;

            this.textEdit1.Location = new Point(437, 243);
            this.textEdit1.Name = LookupText(152370);
            this.textEdit1.Size = new Size(264, 20);
            this.textEdit1.TabIndex = 15;

            this.textEdit11.Location = new Point(81, 115);
            this.textEdit11.Name = LookupText(152388);
            this.textEdit11.Size = new Size(264, 20);
            this.textEdit11.TabIndex = 6;

            this.textEdit12.Location = new Point(81, 83);
            this.textEdit12.Name = LookupText(152406);
            this.textEdit12.Size = new Size(264, 20);
            this.textEdit12.TabIndex = 4;

            this.textEdit2.Location = new Point(81, 51);
            this.textEdit2.Name = LookupText(152426);
            this.textEdit2.Size = new Size(264, 20);
            this.textEdit2.TabIndex = 2;

            this.textEdit13.Location = new Point(81, 399);
            this.textEdit13.Name = LookupText(152444);
            this.textEdit13.Size = new Size(621, 20);
            this.textEdit13.TabIndex = 0;

            this.textEdit17.Location = new Point(437, 53);
            this.textEdit17.Name = LookupText(152462);
            this.textEdit17.Size = new Size(264, 20);
            this.textEdit17.TabIndex = 3;

            this.textEdit14.Location = new Point(438, 21);
            this.textEdit14.Name = LookupText(152476);
            this.textEdit14.Size = new Size(264, 20);
            this.textEdit14.TabIndex = 1;

            this.textEdit15.Location = new Point(437, 117);
            this.textEdit15.Name = LookupText(77670);
            this.textEdit15.Size = new Size(264, 20);
            this.textEdit15.TabIndex = 7;

            this.textEdit3.Location = new Point(437, 85);
            this.textEdit3.Name = LookupText(77748);
            this.textEdit3.Size = new Size(264, 20);
            this.textEdit3.TabIndex = 5;

            this.textEdit4.Location = new Point(81, 147);
            this.textEdit4.Name = LookupText(116810);
            this.textEdit4.Size = new Size(264, 20);
            this.textEdit4.TabIndex = 8;

            this.textEdit5.Location = new Point(81, 21);
            this.textEdit5.Name = LookupText(152492);
            this.textEdit5.Size = new Size(264, 20);
            this.textEdit5.TabIndex = 0;

            this.labelControl2.Location = new Point(27, 340);
            this.labelControl2.Name = LookupText(27074);
            this.labelControl2.Size = new Size(48, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = LookupText(147416);

            this.labelControl3.Location = new Point(383, 278);
            this.labelControl3.Name = LookupText(1444);
            this.labelControl3.Size = new Size(48, 14);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = LookupText(152524);

            this.labelControl4.Location = new Point(27, 180);
            this.labelControl4.Name = LookupText(6866);
            this.labelControl4.Size = new Size(48, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = LookupText(152536);

            this.labelControl5.Location = new Point(383, 246);
            this.labelControl5.Name = LookupText(27962);
            this.labelControl5.Size = new Size(48, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = LookupText(144806);

            this.labelControl6.Location = new Point(27, 148);
            this.labelControl6.Name = LookupText(26928);
            this.labelControl6.Size = new Size(48, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = LookupText(60870);

            this.labelControl7.Location = new Point(27, 22);
            this.labelControl7.Name = LookupText(24414);
            this.labelControl7.Size = new Size(48, 14);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = LookupText(152548);

            this.labelControl8.Location = new Point(27, 308);
            this.labelControl8.Name = LookupText(1402);
            this.labelControl8.Size = new Size(48, 14);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = LookupText(152560);

            this.labelControl9.Location = new Point(27, 276);
            this.labelControl9.Name = LookupText(6768);
            this.labelControl9.Size = new Size(48, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = LookupText(152572);

            this.labelControl10.Location = new Point(383, 120);
            this.labelControl10.Name = LookupText(27312);
            this.labelControl10.Size = new Size(48, 14);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = LookupText(152584);

            this.labelControl11.Location = new Point(27, 52);
            this.labelControl11.Name = LookupText(24508);
            this.labelControl11.Size = new Size(48, 14);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = LookupText(152596);

            this.comboBoxEdit2.EditValue = "";
            this.comboBoxEdit2.Location = new Point(81, 211);
            this.comboBoxEdit2.Name = LookupText(152608);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
                LookupText(108512),
                LookupText(152626),
                LookupText(152654),
                LookupText(152680),
                LookupText(152710),
                LookupText(152736),
                LookupText(152766),
                LookupText(152798),
                LookupText(152824),
                LookupText(152854),
                LookupText(152880),
                LookupText(152906),
                LookupText(152932),
                LookupText(152962),
                LookupText(152994),
                LookupText(153018),
                LookupText(153046),
                LookupText(153070),
                LookupText(153098),
                LookupText(153126),
                LookupText(153152)});
            this.comboBoxEdit2.Size = new Size(264, 20);
            this.comboBoxEdit2.TabIndex = 12;

            this.comboBoxEdit1.EditValue = "";
            this.comboBoxEdit1.Location = new Point(81, 179);
            this.comboBoxEdit1.Name = LookupText(153184);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
                LookupText(108512),
                LookupText(152626),
                LookupText(152654),
                LookupText(152680),
                LookupText(152710),
                LookupText(152736),
                LookupText(152766),
                LookupText(152798),
                LookupText(152824),
                LookupText(152854),
                LookupText(152880),
                LookupText(152906),
                LookupText(152932),
                LookupText(152962),
                LookupText(152994),
                LookupText(153018),
                LookupText(153046),
                LookupText(153070),
                LookupText(153098),
                LookupText(153126),
                LookupText(153152)});
            this.comboBoxEdit1.Size = new Size(264, 20);
            this.comboBoxEdit1.TabIndex = 10;

            this.comboBoxEdit3.EditValue = LookupText(152156);
            this.comboBoxEdit3.Location = new Point(437, 275);
            this.comboBoxEdit3.Name = LookupText(153202);
            this.comboBoxEdit3.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.Items.AddRange(new object[] {
                LookupText(152156),
                LookupText(153220)});
            this.comboBoxEdit3.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.comboBoxEdit3.Size = new Size(264, 20);
            this.comboBoxEdit3.TabIndex = 17;

            this.comboBoxEdit4.EditValue = LookupText(152148);
            this.comboBoxEdit4.Location = new Point(81, 275);
            this.comboBoxEdit4.Name = LookupText(153228);
            this.comboBoxEdit4.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit4.Properties.Items.AddRange(new object[] {
                LookupText(152148),
                LookupText(153246),
                LookupText(153254),
                LookupText(153262)});
            this.comboBoxEdit4.Size = new Size(264, 20);
            this.comboBoxEdit4.TabIndex = 16;

            this.comboBoxEdit5.Location = new Point(81, 307);
            this.comboBoxEdit5.Name = LookupText(153270);
            this.comboBoxEdit5.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit5.Size = new Size(264, 20);
            this.comboBoxEdit5.TabIndex = 18;

            this.comboBoxEdit6.EditValue = LookupText(89950);
            this.comboBoxEdit6.Location = new Point(623, 337);
            this.comboBoxEdit6.Name = LookupText(153288);
            this.comboBoxEdit6.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit6.Properties.Items.AddRange(new object[] {
                LookupText(89950),
                LookupText(90030),
                LookupText(90036),
                LookupText(90042),
                LookupText(90016),
                LookupText(89994),
                LookupText(90002),
                LookupText(90024),
                LookupText(90060),
                LookupText(90048),
                LookupText(153310)});
            this.comboBoxEdit6.Size = new Size(78, 20);
            this.comboBoxEdit6.TabIndex = 22;

            this.comboBoxEdit7.Location = new Point(81, 369);
            this.comboBoxEdit7.Name = LookupText(153320);
            this.comboBoxEdit7.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit7.Properties.Items.AddRange(new object[] {
                LookupText(152140),
                LookupText(153340),
                LookupText(153348),
                LookupText(9652),
                LookupText(153356)});
            this.comboBoxEdit7.Size = new Size(264, 20);
            this.comboBoxEdit7.TabIndex = 23;

            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(438, 369);
            this.dateEdit1.Name = LookupText(153368);
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateEdit1.Properties.Mask.EditMask = "";
            this.dateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit1.Size = new Size(264, 20);
            this.dateEdit1.TabIndex = 24;

            this.checkedComboBoxEdit1.EditValue = "";
            this.checkedComboBoxEdit1.Location = new Point(81, 337);
            this.checkedComboBoxEdit1.Name = LookupText(153384);
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(LookupText(153402)),
                new CheckedListBoxItem(LookupText(153410)),
                new CheckedListBoxItem(LookupText(153420))});
            this.checkedComboBoxEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
            this.checkedComboBoxEdit1.Size = new Size(264, 20);
            this.checkedComboBoxEdit1.TabIndex = 20;

            this.comboBoxEdit8.Location = new Point(438, 337);
            this.comboBoxEdit8.Name = LookupText(153426);
            this.comboBoxEdit8.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit8.Properties.Items.AddRange(new object[] {
                LookupText(25092),
                LookupText(25098),
                LookupText(25104),
                LookupText(25110),
                LookupText(25116),
                LookupText(25122),
                LookupText(25128),
                LookupText(25134),
                LookupText(25140),
                LookupText(25146),
                LookupText(25154),
                LookupText(25162),
                LookupText(25170),
                LookupText(25178),
                LookupText(25186),
                LookupText(25194),
                LookupText(25202),
                LookupText(25210),
                LookupText(25218),
                LookupText(25226),
                LookupText(25234),
                LookupText(25242),
                LookupText(25250),
                LookupText(25258),
                LookupText(25266),
                LookupText(25274),
                LookupText(25282),
                LookupText(25290),
                LookupText(25298),
                LookupText(25306),
                LookupText(25314),
                LookupText(25322),
                LookupText(25330),
                LookupText(25338),
                LookupText(25346),
                LookupText(25354),
                LookupText(25362),
                LookupText(25370),
                LookupText(25378),
                LookupText(25386),
                LookupText(25394),
                LookupText(25402),
                LookupText(25410),
                LookupText(25418),
                LookupText(25426),
                LookupText(25434),
                LookupText(25442),
                LookupText(25450),
                LookupText(25458),
                LookupText(25466),
                LookupText(25474),
                LookupText(25482),
                LookupText(25490),
                LookupText(25498),
                LookupText(25506),
                LookupText(25514),
                LookupText(25522),
                LookupText(25530),
                LookupText(25538),
                LookupText(25546),
                LookupText(25554),
                LookupText(25562),
                LookupText(25570),
                LookupText(25578),
                LookupText(25586),
                LookupText(25594),
                LookupText(25602),
                LookupText(25610),
                LookupText(25618),
                LookupText(25626),
                LookupText(25634),
                LookupText(25642),
                LookupText(25650),
                LookupText(25658),
                LookupText(25666),
                LookupText(25674),
                LookupText(25682),
                LookupText(25690),
                LookupText(25698),
                LookupText(25706),
                LookupText(25714),
                LookupText(25722),
                LookupText(25730),
                LookupText(25738),
                LookupText(25746),
                LookupText(25754),
                LookupText(25762),
                LookupText(25770),
                LookupText(25778),
                LookupText(25786),
                LookupText(25794),
                LookupText(25802),
                LookupText(25810),
                LookupText(25818),
                LookupText(25826),
                LookupText(25834),
                LookupText(25842),
                LookupText(25850),
                LookupText(25858),
                LookupText(25866)});
            this.comboBoxEdit8.Size = new Size(181, 20);
            this.comboBoxEdit8.TabIndex = 21;

            this.btnClose.Appearance.Font = new Font(LookupText(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new Point(179, 12);
            this.btnClose.Name = LookupText(8888);
            this.btnClose.Size = new Size(70, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = LookupText(8908);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.xtraScrollableControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Location = new Point(0, 152);
            this.xtraScrollableControl1.Name = LookupText(22756);
            this.xtraScrollableControl1.Size = new Size(827, 422);
            this.xtraScrollableControl1.TabIndex = 24;

            this.btnPreview.Appearance.Font = new Font(LookupText(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Location = new Point(103, 12);
            this.btnPreview.Name = LookupText(153444);
            this.btnPreview.Size = new Size(70, 40);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = LookupText(36546);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);

            this.textEdit16.Location = new Point(536, 125);
            this.textEdit16.Name = LookupText(153478);
            this.textEdit16.Properties.ReadOnly = true;
            this.textEdit16.Size = new Size(177, 20);
            this.textEdit16.TabIndex = 28;

            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(831, 578);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.textEdit16);
            this.Icon = ((Icon)(resources.GetObject(LookupText(620))));
            this.Name = LookupText(153496);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LookupText(61590);
            this.Load += new System.EventHandler(this.Form_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit5.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit6.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit7.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit8.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
