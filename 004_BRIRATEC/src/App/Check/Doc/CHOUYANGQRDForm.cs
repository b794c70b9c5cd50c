/*
 * Edits and prints the record tied to one check-product document. The constructor loads the
 * existing CHOUYANGQRD by the document's ID, or makes a new one, and then refreshes its product
 * and supply fields from three sources: the document, its CheckProduct and its CheckObjectForDoc.
 * On Load, ten text edits are bound to that same model instance, so user edits change it directly.
 * Save either stamps creation data or increments Version, then persists the model through
 * NHDBHelper. Print and view both refuse to run until the model has an ID, which only a save
 * assigns.
 */
using System;
using BRIRATEC;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Common;
using App.Notices;
namespace App.Check.Doc
{
    public class CHOUYANGQRDForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source document; PrintPage reads its CheckDate.
        /// </summary>
        CheckProductDoc checkdoc;
        /// <summary>
        /// Supplies the printed header name source and the DH value drawn near the date line.
        /// </summary>
        CheckObjectForDoc checkobjdoc;
        /// <summary>
        /// Single instance shared by the bindings, save, print and view; it is never replaced after
        /// construction.
        /// </summary>
        CHOUYANGQRD model;
        private System.ComponentModel.IContainer components=null;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnView;
        /// <summary>
        /// Leaves checkdoc, checkobjdoc and model unset, so this form has nothing to bind, save or
        /// print until a document is supplied.
        /// </summary>
        public CHOUYANGQRDForm()
        {
            this.InitializeComponent();
        }
        public CHOUYANGQRDForm(CheckProductDoc obj)
        {
            this.InitializeComponent();
            this.checkdoc=obj;
            // All three lookups use the same DocID key, obj.ID, so they return the records linked
            // to this one document.
            this.model=NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID",obj.ID);
            this.checkobjdoc=NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID",obj.ID);
            CheckProduct objs=NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID",obj.ID);
            // With no stored record, a fresh model is made and linked to the document; its ID
            // stays empty until the first save.
            if(this.model==null)
            {
                this.model=new CHOUYANGQRD();
                this.model.DocID=obj.ID;
            }
            // These copies run on every open, for new and existing records alike, so stored values
            // for these fields are replaced by the current document, product and object values.
            this.model.CheckProductID=objs.ID;
            this.model.ProductName=objs.ProductName;
            this.model.ProductType=obj.ProductType;
            this.model.CheckObjectMC=this.checkobjdoc.QYMDMC;
            this.model.SCRQPH=obj.SCRQPH;
            this.model.SCDW=objs.SCDW;
            this.model.GHDW=obj.GHDW;
            this.model.GHRDH=obj.GHRDH;
            this.model.GMFS=obj.GMFS;
            this.model.GMPZ=obj.GMPZ;
            this.model.JHSJ=obj.JHSJ;
            // The quantity and its unit are joined into one stored value, so the model holds no
            // separate unit.
            this.model.JHSL=obj.JHSL+obj.JHSLDW;
        }
        /// <summary>
        /// Bindings are added here, after the constructor has filled the model, so the edits open
        /// showing the prefilled values. Each binding uses the same looked-up control property
        /// name.
        /// </summary>
        private void CHOUYANGQRDForm_Load(object sender,System.EventArgs e)
        {
            string property=GetResourceString(22296);
            this.textEdit10.DataBindings.Add(property,this.model,GetResourceString(150374));
            this.textEdit1.DataBindings.Add(property,this.model,GetResourceString(23244));
            this.textEdit2.DataBindings.Add(property,this.model,GetResourceString(23524));
            this.textEdit3.DataBindings.Add(property,this.model,GetResourceString(23304));
            this.textEdit4.DataBindings.Add(property,this.model,GetResourceString(142910));
            this.textEdit5.DataBindings.Add(property,this.model,GetResourceString(138726));
            this.textEdit6.DataBindings.Add(property,this.model,GetResourceString(138752));
            this.textEdit7.DataBindings.Add(property,this.model,GetResourceString(142898));
            this.textEdit8.DataBindings.Add(property,this.model,GetResourceString(138606));
            this.textEdit9.DataBindings.Add(property,this.model,GetResourceString(142922));
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void tbnSave_Click(object sender,System.EventArgs e)
        {
            try
            {
                // An empty ID marks a record that has never been saved.
                if(string.IsNullOrEmpty(this.model.ID))
                {
                    // The new GUID text has the looked-up substring removed before it becomes the
                    // key.
                    this.model.ID=System.Guid.NewGuid().ToString().Replace(GetResourceString(22454),"");
                    // Only the date part is kept, so two saves on the same day record the same
                    // date.
                    this.model.CreatedDate=System.DateTime.Now.Date;
                    this.model.CreatedByName=BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    this.model.CreatedBy=BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    this.model.ModifiedBy=BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    this.model.ModifiedDate=System.DateTime.Now.Date;
                    this.model.ModifiedBy=BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    this.model.Version=0;
                }
                else
                {
                    this.model.ModifiedBy=BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    this.model.ModifiedDate=System.DateTime.Now.Date;
                    this.model.ModifiedBy=BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    // If SaveOrUpdate threw after an ID was assigned, the next click takes this
                    // branch. For example, a failed first save leaves Version 0 and an ID, so the
                    // retry stores Version 1.
                    this.model.Version++;
                }
                // The unit ID is taken from the current session on every save, not only on
                // creation.
                this.model.DWID=BRIRATEC.Public.SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate<CHOUYANGQRD>(this.model);
                BRIRATEC.Common.PublicObj.ShowMsg("保存成功");
            }
            catch(System.Exception ex)
            {
                // Failures are shown to the user and not rethrown, so the form stays open with the
                // model as it was edited.
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }
        private void btnPrint_Click(object sender,System.EventArgs e)
        {
            // Printing needs a saved record; an unsaved model has an empty ID.
            if(this.model==null||string.IsNullOrEmpty(this.model.ID))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请先保存");
                return;
            }
            System.Drawing.Printing.PrintDocument printDocument=new System.Drawing.Printing.PrintDocument();
            // Page drawing is done entirely by PrintPage; the dialog only picks the printer.
            printDocument.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
            System.Windows.Forms.PrintDialog printDialog=new System.Windows.Forms.PrintDialog();
            printDialog.Document=printDocument;
            System.Windows.Forms.DialogResult result=printDialog.ShowDialog();
            if(result.Equals(System.Windows.Forms.DialogResult.OK))
            {
                printDocument.Print();
            }
        }
        private void btnClose_Click(object sender,System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Same saved-record guard as printing, then the model is handed to a separate editor
        /// window.
        /// </summary>
        private void btnView_Click(object sender,System.EventArgs e)
        {
            if(this.model==null||string.IsNullOrEmpty(this.model.ID))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请先保存");
                return;
            }
            new DocumentEditorForm(GetResourceString(61518),GetResourceString(3880),this.model).Show();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintPage(object sender,System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Every coordinate below is in millimetres, so positions line up with a preprinted
            // form.
            e.Graphics.PageUnit=System.Drawing.GraphicsUnit.Millimeter;
            // Traced from y = 70: ProductName at 70, SCRQPH at 80, SCDW at 92, GMFS at 106, GHDW
            // at 116, GHRDH at 130, JHSJ at 143, JHSL at 155 and GMPZ at 168. The date row then
            // falls at 220, and DH at 198.
            float y=70f;
            float x=65f;
            float lineHeight=10f;
            System.Drawing.Font font=new System.Drawing.Font("宋体",10.5f);
            // The header line sits at a fixed point outside the x/y column.
            e.Graphics.DrawString(DefaultIfEmpty(this.model.CheckObjectMC)+GetResourceString(9444),font,System.Drawing.Brushes.Black,20f,45f,new System.Drawing.StringFormat());
            e.Graphics.DrawString(DefaultIfEmpty(this.model.ProductName),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y+=lineHeight;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.SCRQPH),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+2f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.SCDW),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+4f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.GMFS),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y+=lineHeight;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.GHDW),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+4f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.GHRDH),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+3f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.JHSJ),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+2f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.JHSL),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y=y+lineHeight+3f;
            e.Graphics.DrawString(DefaultIfEmpty(this.model.GMPZ),font,System.Drawing.Brushes.Black,x,y,new System.Drawing.StringFormat());
            y+=52f;
            // Parse uses the current culture and throws if CheckDate is not a readable date; the
            // exception is not caught here.
            System.DateTime time=System.DateTime.Parse(this.checkdoc.CheckDate);
            e.Graphics.DrawString(time.Year.ToString(),font,System.Drawing.Brushes.Black,30f,y,new System.Drawing.StringFormat());
            e.Graphics.DrawString(time.Month.ToString(),font,System.Drawing.Brushes.Black,50f,y,new System.Drawing.StringFormat());
            e.Graphics.DrawString(time.Day.ToString(),font,System.Drawing.Brushes.Black,62f,y,new System.Drawing.StringFormat());
            // The same date is drawn a second time further right on the same row.
            e.Graphics.DrawString(time.Year.ToString(),font,System.Drawing.Brushes.Black,120f,y,new System.Drawing.StringFormat());
            e.Graphics.DrawString(time.Month.ToString(),font,System.Drawing.Brushes.Black,140f,y,new System.Drawing.StringFormat());
            e.Graphics.DrawString(time.Day.ToString(),font,System.Drawing.Brushes.Black,155f,y,new System.Drawing.StringFormat());
            e.Graphics.DrawString(this.checkobjdoc.DH,font,System.Drawing.Brushes.Black,45f,y-22f,new System.Drawing.StringFormat());
        }
        /// <summary>
        /// Null and empty both yield the literal "无缺陷", so no printed field is left blank.
        /// </summary>
        private string DefaultIfEmpty(string value)
        {
            if(!string.IsNullOrEmpty(value))
            {
                return value;
            }
            return "无缺陷";
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing&&(this.components!=null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each BeginInit and SuspendLayout call here is matched by an EndInit and ResumeLayout at
        /// the end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(CHOUYANGQRDForm));
            this.textEdit9=new DevExpress.XtraEditors.TextEdit();
            this.textEdit3=new DevExpress.XtraEditors.TextEdit();
            this.textEdit8=new DevExpress.XtraEditors.TextEdit();
            this.textEdit6=new DevExpress.XtraEditors.TextEdit();
            this.textEdit5=new DevExpress.XtraEditors.TextEdit();
            this.textEdit7=new DevExpress.XtraEditors.TextEdit();
            this.textEdit2=new DevExpress.XtraEditors.TextEdit();
            this.textEdit4=new DevExpress.XtraEditors.TextEdit();
            this.btnClose=new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1=new DevExpress.XtraEditors.TextEdit();
            this.btnSave=new DevExpress.XtraEditors.SimpleButton();
            this.labelTitle=new DevExpress.XtraEditors.LabelControl();
            this.labelControl5=new DevExpress.XtraEditors.LabelControl();
            this.labelControl1=new DevExpress.XtraEditors.LabelControl();
            this.labelControl3=new DevExpress.XtraEditors.LabelControl();
            this.scrollableControl=new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl=new DevExpress.XtraEditors.GroupControl();
            this.textEdit10=new DevExpress.XtraEditors.TextEdit();
            this.labelControl10=new DevExpress.XtraEditors.LabelControl();
            this.labelControl2=new DevExpress.XtraEditors.LabelControl();
            this.labelControl9=new DevExpress.XtraEditors.LabelControl();
            this.labelControl6=new DevExpress.XtraEditors.LabelControl();
            this.labelControl4=new DevExpress.XtraEditors.LabelControl();
            this.labelControl8=new DevExpress.XtraEditors.LabelControl();
            this.labelControl7=new DevExpress.XtraEditors.LabelControl();
            this.btnPrint=new DevExpress.XtraEditors.SimpleButton();
            this.btnView=new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit9
            // 
            this.textEdit9.Location=new System.Drawing.Point(198,374);
            this.textEdit9.Name=GetResourceString(156420);
            this.textEdit9.Size=new System.Drawing.Size(307,20);
            this.textEdit9.TabIndex=9;
            // 
            // textEdit3
            // 
            this.textEdit3.Location=new System.Drawing.Point(198,164);
            this.textEdit3.Name=GetResourceString(116810);
            this.textEdit3.Size=new System.Drawing.Size(307,20);
            this.textEdit3.TabIndex=3;
            // 
            // textEdit8
            // 
            this.textEdit8.Location=new System.Drawing.Point(198,339);
            this.textEdit8.Name=GetResourceString(141326);
            this.textEdit8.Size=new System.Drawing.Size(307,20);
            this.textEdit8.TabIndex=8;
            // 
            // textEdit6
            // 
            this.textEdit6.Location=new System.Drawing.Point(198,269);
            this.textEdit6.Name=GetResourceString(140996);
            this.textEdit6.Size=new System.Drawing.Size(307,20);
            this.textEdit6.TabIndex=6;
            // 
            // textEdit5
            // 
            this.textEdit5.Location=new System.Drawing.Point(198,234);
            this.textEdit5.Name=GetResourceString(141016);
            this.textEdit5.Size=new System.Drawing.Size(307,20);
            this.textEdit5.TabIndex=5;
            // 
            // textEdit7
            // 
            this.textEdit7.Location=new System.Drawing.Point(198,304);
            this.textEdit7.Name=GetResourceString(156438);
            this.textEdit7.Size=new System.Drawing.Size(307,20);
            this.textEdit7.TabIndex=7;
            // 
            // textEdit2
            // 
            this.textEdit2.Location=new System.Drawing.Point(198,129);
            this.textEdit2.Name=GetResourceString(153830);
            this.textEdit2.Size=new System.Drawing.Size(307,20);
            this.textEdit2.TabIndex=2;
            // 
            // textEdit4
            // 
            this.textEdit4.Location=new System.Drawing.Point(198,199);
            this.textEdit4.Name=GetResourceString(156456);
            this.textEdit4.Size=new System.Drawing.Size(307,20);
            this.textEdit4.TabIndex=4;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font=new System.Drawing.Font(GetResourceString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnClose.Appearance.Options.UseFont=true;
            this.btnClose.Location=new System.Drawing.Point(246,12);
            this.btnClose.Name=GetResourceString(8888);
            this.btnClose.Size=new System.Drawing.Size(70,40);
            this.btnClose.TabIndex=3;
            this.btnClose.Text=GetResourceString(8908);
            this.btnClose.Click+=new System.EventHandler(this.btnClose_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled=false;
            this.textEdit1.Location=new System.Drawing.Point(198,94);
            this.textEdit1.Name=GetResourceString(152492);
            this.textEdit1.Size=new System.Drawing.Size(307,20);
            this.textEdit1.TabIndex=1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font=new System.Drawing.Font(GetResourceString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnSave.Appearance.Options.UseFont=true;
            this.btnSave.Location=new System.Drawing.Point(18,12);
            this.btnSave.Name=GetResourceString(28060);
            this.btnSave.Size=new System.Drawing.Size(70,40);
            this.btnSave.TabIndex=0;
            this.btnSave.Text=GetResourceString(28078);
            this.btnSave.Click+=new System.EventHandler(this.tbnSave_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor=System.Windows.Forms.AnchorStyles.Top;
            this.labelTitle.Appearance.Font=new System.Drawing.Font(GetResourceString(1324),21.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.labelTitle.Location=new System.Drawing.Point(221,68);
            this.labelTitle.Name=GetResourceString(24784);
            this.labelTitle.Size=new System.Drawing.Size(406,35);
            this.labelTitle.TabIndex=16;
            this.labelTitle.Text=GetResourceString(156474);
            // 
            // labelControl5
            // 
            this.labelControl5.Location=new System.Drawing.Point(144,237);
            this.labelControl5.Name=GetResourceString(22942);
            this.labelControl5.Size=new System.Drawing.Size(48,14);
            this.labelControl5.TabIndex=4;
            this.labelControl5.Text=GetResourceString(140066);
            // 
            // labelControl1
            // 
            this.labelControl1.Location=new System.Drawing.Point(127,97);
            this.labelControl1.Name=GetResourceString(24414);
            this.labelControl1.Size=new System.Drawing.Size(65,14);
            this.labelControl1.TabIndex=0;
            this.labelControl1.Text=GetResourceString(23228);
            // 
            // labelControl3
            // 
            this.labelControl3.Location=new System.Drawing.Point(120,167);
            this.labelControl3.Name=GetResourceString(1402);
            this.labelControl3.Size=new System.Drawing.Size(72,14);
            this.labelControl3.TabIndex=0;
            this.labelControl3.Text=GetResourceString(156510);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
            this.scrollableControl.Controls.Add(this.groupControl);
            this.scrollableControl.Location=new System.Drawing.Point(0,120);
            this.scrollableControl.Name=GetResourceString(22756);
            this.scrollableControl.Size=new System.Drawing.Size(914,479);
            this.scrollableControl.TabIndex=18;
            // 
            // groupControl
            // 
            this.groupControl.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl.Controls.Add(this.textEdit10);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.textEdit9);
            this.groupControl.Controls.Add(this.textEdit3);
            this.groupControl.Controls.Add(this.textEdit8);
            this.groupControl.Controls.Add(this.textEdit6);
            this.groupControl.Controls.Add(this.textEdit5);
            this.groupControl.Controls.Add(this.textEdit7);
            this.groupControl.Controls.Add(this.textEdit2);
            this.groupControl.Controls.Add(this.textEdit4);
            this.groupControl.Controls.Add(this.textEdit1);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Location=new System.Drawing.Point(33,3);
            this.groupControl.Name=GetResourceString(144316);
            this.groupControl.ShowCaption=false;
            this.groupControl.Size=new System.Drawing.Size(833,464);
            this.groupControl.TabIndex=12;
            this.groupControl.Text=GetResourceString(144316);
            // 
            // textEdit10
            // 
            this.textEdit10.Location=new System.Drawing.Point(90,22);
            this.textEdit10.Name=GetResourceString(155962);
            this.textEdit10.Size=new System.Drawing.Size(310,20);
            this.textEdit10.TabIndex=0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location=new System.Drawing.Point(158,61);
            this.labelControl10.Name=GetResourceString(24298);
            this.labelControl10.Size=new System.Drawing.Size(288,14);
            this.labelControl10.TabIndex=22;
            this.labelControl10.Text=GetResourceString(156526);
            // 
            // labelControl2
            // 
            this.labelControl2.Location=new System.Drawing.Point(115,132);
            this.labelControl2.Name=GetResourceString(27312);
            this.labelControl2.Size=new System.Drawing.Size(77,14);
            this.labelControl2.TabIndex=2;
            this.labelControl2.Text=GetResourceString(83572);
            // 
            // labelControl9
            // 
            this.labelControl9.Location=new System.Drawing.Point(132,377);
            this.labelControl9.Name=GetResourceString(27236);
            this.labelControl9.Size=new System.Drawing.Size(60,14);
            this.labelControl9.TabIndex=7;
            this.labelControl9.Text=GetResourceString(144564);
            // 
            // labelControl6
            // 
            this.labelControl6.Location=new System.Drawing.Point(108,272);
            this.labelControl6.Name=GetResourceString(24540);
            this.labelControl6.Size=new System.Drawing.Size(84,14);
            this.labelControl6.TabIndex=8;
            this.labelControl6.Text=GetResourceString(144578);
            // 
            // labelControl4
            // 
            this.labelControl4.Location=new System.Drawing.Point(144,202);
            this.labelControl4.Name=GetResourceString(23008);
            this.labelControl4.Size=new System.Drawing.Size(48,14);
            this.labelControl4.TabIndex=3;
            this.labelControl4.Text=GetResourceString(144552);
            // 
            // labelControl8
            // 
            this.labelControl8.Location=new System.Drawing.Point(144,342);
            this.labelControl8.Name=GetResourceString(24508);
            this.labelControl8.Size=new System.Drawing.Size(48,14);
            this.labelControl8.TabIndex=6;
            this.labelControl8.Text=GetResourceString(140394);
            // 
            // labelControl7
            // 
            this.labelControl7.Location=new System.Drawing.Point(144,307);
            this.labelControl7.Name=GetResourceString(22878);
            this.labelControl7.Size=new System.Drawing.Size(48,14);
            this.labelControl7.TabIndex=5;
            this.labelControl7.Text=GetResourceString(144526);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font=new System.Drawing.Font(GetResourceString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont=true;
            this.btnPrint.Location=new System.Drawing.Point(94,12);
            this.btnPrint.Name=GetResourceString(12472);
            this.btnPrint.Size=new System.Drawing.Size(70,40);
            this.btnPrint.TabIndex=1;
            this.btnPrint.Text=GetResourceString(36658);
            this.btnPrint.Click+=new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Appearance.Font=new System.Drawing.Font(GetResourceString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnView.Appearance.Options.UseFont=true;
            this.btnView.Location=new System.Drawing.Point(170,12);
            this.btnView.Name=GetResourceString(153444);
            this.btnView.Size=new System.Drawing.Size(70,40);
            this.btnView.TabIndex=2;
            this.btnView.Text=GetResourceString(36546);
            this.btnView.Click+=new System.EventHandler(this.btnView_Click);
            // 
            // CHOUYANGQRDForm
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(7f,14f);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize=new System.Drawing.Size(918,603);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.scrollableControl);
            this.Icon=((System.Drawing.Icon)(resources.GetObject(GetResourceString(620))));
            this.Name=GetResourceString(156578);
            this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text=GetResourceString(3880);
            this.Load+=new System.EventHandler(this.CHOUYANGQRDForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Control names, texts and binding member names all come from this lookup; the cast throws
        /// if an ID maps to a non-string value.
        /// </summary>
        internal static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
