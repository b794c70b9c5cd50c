/*
 * A DevExpress window that lists records within a user-chosen date range in a read-only grid and
 * lets the user add, edit, delete or export them. The Query button runs a formatted SQL statement
 * through NHDBHelper behind a loading indicator, then appends a 1-based sequence column that the
 * first visible grid column is bound to. Double-clicking a row or deleting it uses the row's id
 * column. After a delete, the query runs again so the grid and its numbering are refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RecordQuery {
    internal partial class RecordQueryForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Created before InitializeComponent so it exists before any button handler can run; the
        /// query handler runs its whole fetch-and-bind step through it.
        /// </summary>
        private BRIRATEC.LoadingForm loadingForm;
        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnExport;
        private SimpleButton btnDelete;
        private LabelControl lblDate;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colId;
        private GridColumn colRowNumber;
        private GridColumn colField1;
        private GridColumn colField2;
        private GridColumn colField3;
        private GridColumn colField4;
        private GridColumn colField5;
        private GridColumn colField6;
        private GridColumn colField7;
        private SimpleButton btnQuery;
        private DateEdit dateFrom;
        private SimpleButton btnAdd;
        private DateEdit dateTo;
        private LabelControl lblSeparator;
        private PanelControl panelTop;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;

        public RecordQueryForm() {
            loadingForm=new BRIRATEC.LoadingForm();
            PrepareForm(this);
            InitializeComponent();
        }

        private void btnQuery_Click(object sender,EventArgs e) {
            loadingForm.ShowWhile(() => {
                string sql=GetString(20432);
                string from=dateFrom.DateTime.ToString();
                // The end picker holds a date at midnight, so adding one day makes the upper bound
                // midnight of the next day. A record stamped late on the chosen end date still
                // falls inside the range. Both bounds go into the SQL as current-culture strings.
                DateTime to=dateTo.DateTime.AddDays(1);
                DataTable table=BRIRATEC.NHDBHelper.GetDataTable(string.Format(sql,from,to.ToString()));
                table.Columns.Add(GetString(20990),Type.GetTypeFromHandle(Metadata.TokenResolver.ResolveHandle(16777219)));
                // Numbers the rows 1 to Count in fetched order; with three rows the new column
                // reads 1, 2, 3. An empty table skips the loop and binds with no rows.
                for(int i=1;i<=table.Rows.Count;i++) {
                    table.Rows[i-1][GetString(20990)]=i;
                }
                gridControl.DataSource=table;
            });
        }

        private void btnAdd_Click(object sender,EventArgs e) {
            new App.Records.Editing.YBCXWSEditForm().Show();
        }

        /// <summary>
        /// The grid is bound to a DataTable, so the focused row arrives as a DataRowView. Any other
        /// kind of row, or no row at all, opens nothing.
        /// </summary>
        private void gridView_DoubleClick(object sender,EventArgs e) {
            try {
                object focusedRow=gridView.GetFocusedRow();
                if(focusedRow!=null) {
                    DataRowView rowView=focusedRow as DataRowView;
                    if(rowView!=null) {
                        new App.Records.Editing.YBCXWSEditForm(rowView[GetString(10120)].ToString()).Show();
                    }
                }
            } catch(Exception ex) {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        private void btnClose_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
            Close();
        }

        /// <summary>
        /// With no focused row, the user gets a message instead of the confirmation. After
        /// confirming, the record is deleted by id, a second SQL statement runs with the same id,
        /// and the query is re-run. Any exception from these steps is shown through ShowError.
        /// </summary>
        private void btnDelete_Click(object sender,EventArgs e) {
            try {
                object focusedRow=gridView.GetFocusedRow();
                if(focusedRow!=null) {
                    if(XtraMessageBox.Show(GetString(20998),GetString(688),MessageBoxButtons.OKCancel)==DialogResult.OK) {
                        DataRowView rowView=focusedRow as DataRowView;
                        if(rowView!=null) {
                            string id=rowView[GetString(10120)].ToString();
                            BRIRATEC.NHDBHelper.DeleteById<NYZFModel.DocumentDraft>(id);
                            BRIRATEC.NHDBHelper.ExecuteNonQuery(string.Format(GetString(21032),id));
                            btnQuery_Click(sender,e);
                        }
                    }
                }
                else {
                    XtraMessageBox.Show(GetString(21108),GetString(688),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
            } catch(Exception ex) {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        private void btnExport_Click(object sender,EventArgs e) {
            SaveFileDialog dialog=new SaveFileDialog();
            dialog.Filter=GetString(21124);
            // Cancelling the dialog writes nothing. On OK, ExportToXls writes what the grid view
            // currently shows.
            if(dialog.ShowDialog()==DialogResult.OK) {
                gridControl.ExportToXls(dialog.FileName);
            }
        }

        private void RecordQueryForm_Load(object sender,EventArgs e) {
            // The end date defaults to today at midnight. The query handler widens it to cover
            // the whole day.
            dateTo.DateTime=DateTime.Now.Date;
            // The start date is built by joining the current year to a looked-up suffix and
            // parsing the result with DateTime.Parse, so the text must parse under the current
            // culture.
            dateFrom.DateTime=DateTime.Parse(string.Concat(DateTime.Now.Year,GetString(21176)));
        }

        protected override void Dispose(bool disposing) {
            if(disposing&&components!=null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All captions, control names, SQL text and column field names come through this lookup,
        /// cast to string.
        /// </summary>
        private static string GetString(int id) {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Note that colField7 is shown at visible index 5, ahead of colField5 (6) and colField6
        /// (7).
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(Type.GetTypeFromHandle(Metadata.TokenResolver.ResolveHandle(33554474)));
            btnExport=new SimpleButton();
            btnDelete=new SimpleButton();
            lblDate=new LabelControl();
            gridControl=new GridControl();
            gridView=new GridView();
            colId=new GridColumn();
            colRowNumber=new GridColumn();
            colField1=new GridColumn();
            colField2=new GridColumn();
            colField3=new GridColumn();
            colField4=new GridColumn();
            colField5=new GridColumn();
            colField6=new GridColumn();
            colField7=new GridColumn();
            repositoryItemCheckEdit=new RepositoryItemCheckEdit();
            btnQuery=new SimpleButton();
            dateFrom=new DateEdit();
            btnAdd=new SimpleButton();
            dateTo=new DateEdit();
            lblSeparator=new LabelControl();
            panelTop=new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelTop)).BeginInit();
            panelTop.SuspendLayout();
            SuspendLayout();
            btnExport.Appearance.Font=new System.Drawing.Font(GetString(1324),14.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            btnExport.Appearance.Options.UseFont=true;
            btnExport.Image=(System.Drawing.Image)resources.GetObject(GetString(21276));
            btnExport.Location=new System.Drawing.Point(668,9);
            btnExport.Name=GetString(21318);
            btnExport.Size=new System.Drawing.Size(83,30);
            btnExport.TabIndex=24;
            btnExport.Text=GetString(21348);
            btnExport.Click+=new EventHandler(btnExport_Click);
            btnDelete.Appearance.Font=new System.Drawing.Font(GetString(1324),14.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            btnDelete.Appearance.Options.UseFont=true;
            btnDelete.Image=(System.Drawing.Image)resources.GetObject(GetString(21356));
            btnDelete.Location=new System.Drawing.Point(579,9);
            btnDelete.Name=GetString(21392);
            btnDelete.Size=new System.Drawing.Size(83,30);
            btnDelete.TabIndex=21;
            btnDelete.Text=GetString(21416);
            btnDelete.Click+=new EventHandler(btnDelete_Click);
            lblDate.Appearance.Font=new System.Drawing.Font(GetString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            lblDate.Location=new System.Drawing.Point(16,16);
            lblDate.Name=GetString(1402);
            lblDate.Size=new System.Drawing.Size(28,17);
            lblDate.TabIndex=14;
            lblDate.Text=GetString(21424);
            gridControl.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
            gridControl.Location=new System.Drawing.Point(2,59);
            gridControl.MainView=gridView;
            gridControl.Name=GetString(21432);
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemCheckEdit});
            gridControl.Size=new System.Drawing.Size(993,505);
            gridControl.TabIndex=23;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView});
            gridView.Appearance.HeaderPanel.Font=new System.Drawing.Font(GetString(1324),12f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            gridView.Appearance.HeaderPanel.Options.UseFont=true;
            gridView.Appearance.Row.Font=new System.Drawing.Font(GetString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            gridView.Appearance.Row.Options.UseFont=true;
            gridView.Columns.AddRange(new GridColumn[] {
            colId,
            colRowNumber,
            colField1,
            colField2,
            colField3,
            colField4,
            colField5,
            colField6,
            colField7});
            gridView.GridControl=gridControl;
            gridView.Name=GetString(13510);
            gridView.OptionsBehavior.ReadOnly=true;
            gridView.OptionsCustomization.AllowFilter=false;
            gridView.OptionsCustomization.AllowGroup=false;
            gridView.OptionsCustomization.AllowQuickHideColumns=false;
            gridView.OptionsCustomization.AllowSort=false;
            gridView.OptionsMenu.EnableColumnMenu=false;
            gridView.OptionsMenu.EnableFooterMenu=false;
            gridView.OptionsMenu.EnableGroupPanelMenu=false;
            gridView.OptionsView.ShowGroupPanel=false;
            gridView.DoubleClick+=new EventHandler(gridView_DoubleClick);
            colId.Caption=GetString(10120);
            colId.FieldName=GetString(10120);
            colId.Name=GetString(21466);
            colRowNumber.Caption=GetString(21492);
            colRowNumber.FieldName=GetString(20990);
            colRowNumber.Name=GetString(21500);
            colRowNumber.OptionsColumn.AllowFocus=false;
            colRowNumber.OptionsColumn.ReadOnly=true;
            colRowNumber.Visible=true;
            colRowNumber.VisibleIndex=0;
            colRowNumber.Width=43;
            colField1.Caption=GetString(21526);
            colField1.FieldName=GetString(21216);
            colField1.Name=GetString(21534);
            colField1.OptionsColumn.AllowFocus=false;
            colField1.OptionsColumn.ReadOnly=true;
            colField1.Visible=true;
            colField1.VisibleIndex=1;
            colField1.Width=146;
            colField2.Caption=GetString(21554);
            colField2.FieldName=GetString(21566);
            colField2.Name=GetString(21578);
            colField2.OptionsColumn.AllowFocus=false;
            colField2.OptionsColumn.ReadOnly=true;
            colField2.Visible=true;
            colField2.VisibleIndex=2;
            colField2.Width=150;
            colField3.Caption=GetString(21594);
            colField3.FieldName=GetString(21604);
            colField3.Name=GetString(21614);
            colField3.OptionsColumn.AllowFocus=false;
            colField3.OptionsColumn.ReadOnly=true;
            colField3.Visible=true;
            colField3.VisibleIndex=3;
            colField3.Width=130;
            colField4.Caption=GetString(21636);
            colField4.FieldName=GetString(21652);
            colField4.Name=GetString(21664);
            colField4.OptionsColumn.AllowFocus=false;
            colField4.OptionsColumn.ReadOnly=true;
            colField4.Visible=true;
            colField4.VisibleIndex=4;
            colField4.Width=130;
            colField5.Caption=GetString(21692);
            colField5.FieldName=GetString(21704);
            colField5.Name=GetString(21716);
            colField5.OptionsColumn.AllowFocus=false;
            colField5.OptionsColumn.ReadOnly=true;
            colField5.Visible=true;
            colField5.VisibleIndex=6;
            colField5.Width=130;
            colField6.Caption=GetString(21740);
            colField6.FieldName=GetString(21752);
            colField6.Name=GetString(21764);
            colField6.OptionsColumn.AllowFocus=false;
            colField6.OptionsColumn.ReadOnly=true;
            colField6.Visible=true;
            colField6.VisibleIndex=7;
            colField6.Width=136;
            colField7.Caption=GetString(21788);
            colField7.FieldName=GetString(21798);
            colField7.Name=GetString(21808);
            colField7.OptionsColumn.AllowFocus=false;
            colField7.OptionsColumn.ReadOnly=true;
            colField7.Visible=true;
            colField7.VisibleIndex=5;
            colField7.Width=130;
            repositoryItemCheckEdit.AutoHeight=false;
            repositoryItemCheckEdit.Caption=GetString(28208);
            repositoryItemCheckEdit.Name=GetString(28222);
            btnQuery.Appearance.Font=new System.Drawing.Font(GetString(1324),14.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            btnQuery.Appearance.Options.UseFont=true;
            btnQuery.Image=(System.Drawing.Image)resources.GetObject(GetString(21830));
            btnQuery.Location=new System.Drawing.Point(401,9);
            btnQuery.Name=GetString(21860);
            btnQuery.Size=new System.Drawing.Size(83,30);
            btnQuery.TabIndex=18;
            btnQuery.Text=GetString(21878);
            btnQuery.Click+=new EventHandler(btnQuery_Click);
            dateFrom.EditValue=null;
            dateFrom.Location=new System.Drawing.Point(46,13);
            dateFrom.Name=GetString(21886);
            dateFrom.Properties.Appearance.Font=new System.Drawing.Font(GetString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            dateFrom.Properties.Appearance.Options.UseFont=true;
            dateFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            dateFrom.Properties.DisplayFormat.FormatString=GetString(21908);
            dateFrom.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
            dateFrom.Properties.Mask.PlaceHolder='-';
            dateFrom.Properties.TextEditStyle=TextEditStyles.HideTextEditor;
            dateFrom.Size=new System.Drawing.Size(157,24);
            dateFrom.TabIndex=13;
            btnAdd.Appearance.Font=new System.Drawing.Font(GetString(1324),14.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            btnAdd.Appearance.Options.UseFont=true;
            btnAdd.Image=(System.Drawing.Image)resources.GetObject(GetString(21914));
            btnAdd.Location=new System.Drawing.Point(490,9);
            btnAdd.Name=GetString(21954);
            btnAdd.Size=new System.Drawing.Size(83,30);
            btnAdd.TabIndex=19;
            btnAdd.Text=GetString(21982);
            btnAdd.Click+=new EventHandler(btnAdd_Click);
            dateTo.EditValue=null;
            dateTo.Location=new System.Drawing.Point(227,13);
            dateTo.Name=GetString(21990);
            dateTo.Properties.Appearance.Font=new System.Drawing.Font(GetString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            dateTo.Properties.Appearance.Options.UseFont=true;
            dateTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            dateTo.Properties.DisplayFormat.FormatString=GetString(21908);
            dateTo.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
            dateTo.Properties.TextEditStyle=TextEditStyles.HideTextEditor;
            dateTo.Size=new System.Drawing.Size(152,24);
            dateTo.TabIndex=15;
            lblSeparator.Appearance.Font=new System.Drawing.Font(GetString(1324),10.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            lblSeparator.Location=new System.Drawing.Point(209,16);
            lblSeparator.Name=GetString(1444);
            lblSeparator.Size=new System.Drawing.Size(14,17);
            lblSeparator.TabIndex=16;
            lblSeparator.Text=GetString(22012);
            panelTop.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
            panelTop.Controls.Add(btnExport);
            panelTop.Controls.Add(lblSeparator);
            panelTop.Controls.Add(btnDelete);
            panelTop.Controls.Add(dateTo);
            panelTop.Controls.Add(btnAdd);
            panelTop.Controls.Add(dateFrom);
            panelTop.Controls.Add(lblDate);
            panelTop.Controls.Add(btnQuery);
            panelTop.Location=new System.Drawing.Point(2,3);
            panelTop.Name=GetString(22018);
            panelTop.Size=new System.Drawing.Size(993,50);
            panelTop.TabIndex=25;
            AutoScaleDimensions=new System.Drawing.SizeF(7f,14f);
            AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            ClientSize=new System.Drawing.Size(995,564);
            Controls.Add(panelTop);
            Controls.Add(gridControl);
            Icon=((System.Drawing.Icon)(resources.GetObject(GetString(620))));
            Name=GetString(28274);
            StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
            Text=GetString(3292);
            WindowState=System.Windows.Forms.FormWindowState.Maximized;
            Load+=new EventHandler(RecordQueryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelTop)).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ResumeLayout(false);
        }
    }
}
