#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel;
using BRIRATEC.Public;
using App.Notices;

#endregion

namespace App.CheckQuery
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        // 声明立案对象
        private InspectionBasicInfo Record;

        // 声明立案检查对象
        private CheckObject currentTarget;

        private IContainer components;
        private LabelControl LabelTitle;
        private XtraScrollableControl ScrollPanel;
        private ComboBoxEdit CategoryCombo;
        private ButtonEdit ObjectButtonEdit;
        private MemoExEdit RemarkMemo;
        private LabelControl LabelRemark;
        private LabelControl LabelOwner;
        private ComboBoxEdit StatusCombo;
        private LabelControl LabelStatus;
        private LabelControl LabelInfo;
        private LabelControl LabelName;
        private LabelControl LabelAddress;
        private LabelControl LabelType;
        private SimpleButton ButtonClose;
        private LabelControl LabelGrid;
        private SimpleButton ButtonOk;
        private GridControl CheckGrid;
        private GridView CheckGridView;
        private GridColumn ColumnIndex;
        private GridColumn ColumnName;
        private GridColumn ColumnCode;
        private GridColumn ColumnResult;
        private GridColumn ColumnDate;
        private GridColumn ColumnRemark;
        private GridColumn ColumnStatus;
        private LabelControl LabelDescription;
        private LabelControl LabelCategory;
        private ComboBoxEdit ContactCombo;
        private ComboBoxEdit TypeCombo;
        private SimpleButton ButtonAdd;
        private SimpleButton ButtonDelete;
        private SimpleButton ButtonSearch;
        private ComboBoxEdit YearCombo;
        private DateEdit InspectionDate;
        private PanelControl PanelSearch;
        private LabelControl LabelYear;
        private ComboBoxEdit MonthCombo;
        private GridColumn ColumnOrder;
        private LabelControl LabelChecked;
        private CheckedComboBoxEdit ItemsCombo;
        private GridColumn ColumnSelected;
        private SimpleButton ButtonPrint;
        private SimpleButton ButtonExport;
        private RepositoryItemComboBox RepositoryStatus;
        private RepositoryItemComboBox RepositoryCategory;
        private SimpleButton ButtonReset;
        private TextEdit TextName;
        private PanelControl PanelBottom;
        private LabelControl LabelHint;
        private SimpleButton ButtonRefresh;
        private LabelControl LabelKeyword;
        private TextEdit TextCode;
        private SimpleButton ButtonBack;
        private SimpleButton ButtonSave;

        public BasicInfoForm()
        {
            InitializeComponent();
            ItemsCombo.Refresh();
            Record = new InspectionBasicInfo();
            Record.UnitCode = SysPublicObj.CurrentUnit.Code;
            Record.UnitName = SysPublicObj.CurrentUnit.Name;
            Record.LRSJ = DateTime.Now.Date.ToString("yyyy-MM-dd");
            Record.LRY = SysPublicObj.NF;
        }

        public BasicInfoForm(string id)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(id))
            {
                // FindById is expected to find the record; Record.StoreObject_ID is read on the
                // very next line before the null fallback below runs.
                Record = NHDBHelper.FindById<InspectionBasicInfo>(id);
                currentTarget = NHDBHelper.FindById<CheckObject>(Record.StoreObject_ID);
                CheckGrid.DataSource = new List<CheckObject>() { currentTarget };
            }
            ItemsCombo.Refresh();
            if (Record == null)
            {
                // An id that finds nothing, or no id, leaves a blank record; unlike the default
                // constructor, unit and entry fields are not prefilled here.
                Record = new InspectionBasicInfo();
            }
        }

        private void BindControls(object a, EventArgs b)
        {
            // Bindings are added on each call of this handler; calling it twice on the same
            // controls would add duplicate bindings for the same property.
            TextName.DataBindings.Add("Text", this.Record, "ZGCS");
            ContactCombo.DataBindings.Add("Text", this.Record, "FDDBR");
            StatusCombo.DataBindings.Add("Text", this.Record, "WFXW");
            YearCombo.DataBindings.Add("Text", this.Record, "DJXH");
            // OnPropertyChanged pushes GSMC into the record as the text changes, not only when the
            // editor loses focus.
            ObjectButtonEdit.DataBindings.Add("Text", this.Record, "GSMC", false, DataSourceUpdateMode.OnPropertyChanged);
            CategoryCombo.DataBindings.Add("Text", this.Record, "GSLX");
            InspectionDate.DataBindings.Add("Text", this.Record, "CLRQ");
            RemarkMemo.DataBindings.Add("Text", this.Record, "DSR");
            TypeCombo.DataBindings.Add("Text", this.Record, "JYCS");
            ItemsCombo.DataBindings.Add("Text", this.Record, "DZDJRYMCJ");
            TextCode.DataBindings.Add("Text", this.Record, "RQBH");
            LoadComboItems();
            this.ButtonSave.Enabled = true;
        }

        /// <summary>
        /// 选择案件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnSelectObjectClicked(object a, ButtonPressedEventArgs b)
        {
            RecordPickerForm _mod = new RecordPickerForm();
            if (_mod.ShowDialog() != DialogResult.OK)
                return;
            // The picker returns the regulation, record number and act together; WFXW is
            // overwritten, replacing whatever the status box held.
            ObjectButtonEdit.Text = _mod.ViolatedRegulation;
            Record.WFFG = _mod.ViolatedRegulation;
            Record.NO = _mod.RecordNo;
            Record.WFXW = _mod.ViolationAct;
        }

        /// <summary>
        /// 保存案件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnSaveClicked(object a, EventArgs b)
        {
            try
            {
                // Save stops unless ZGCS, FDDBR and WFXW are all non-empty; the message shown
                // names only one of them, so a maintainer changing these fields should keep the
                // prompt in mind.
                if (string.IsNullOrEmpty(Record.ZGCS) || string.IsNullOrEmpty(Record.FDDBR) || string.IsNullOrEmpty(Record.WFXW))
                {
                    MessageBoxEx.Show("请选择经办人！");
                    return;
                }
                // Duplicate check keys on ZGCS, FDDBR, WFXW and DJXH, and passes ID so the helper
                // can tell an existing record apart from itself when editing.
                Hashtable tb = new Hashtable();
                tb.Add("ZGCS", Record.ZGCS);
                tb.Add("FDDBR", Record.FDDBR);
                tb.Add("WFXW", Record.WFXW);
                tb.Add("DJXH", Record.DJXH);
                tb.Add("ID", Record.ID);
                if (NHDBHelper.CheckObjectIsExist<InspectionBasicInfo>(tb))
                {
                    MessageBoxEx.Show("该登记号本系统已经存在，请核查后登记");
                    return;
                }
                // An empty ID marks a record that has never been saved; the ID is set here, so a
                // later click on the same form takes the update branch.
                if (string.IsNullOrEmpty(Record.ID))
                {
                    // A new GUID with dashes removed gives a 32-character hex string.
                    Record.ID = Guid.NewGuid().ToString().Replace("-", "");
                    Record.CreateDate = DateTime.Now.Date;
                    Record.CreatorId = SysPublicObj.CurrentUser.ID;
                    Record.CreatorName = SysPublicObj.CurrentUser.Name;
                    Record.ModifyDate = DateTime.Now.Date;
                    Record.ModifierId = SysPublicObj.CurrentUser.ID;
                    Record.Operator = SysPublicObj.CurrentUser.RealName;
                    // AJCS counts saves: 0 on creation, then one more on each update here and on
                    // each document open, so a record saved once and edited twice holds 2.
                    Record.AJCS = 0;
                }
                else
                {
                    Record.ModifyDate = DateTime.Now.Date;
                    Record.ModifierId = SysPublicObj.CurrentUser.ID;
                    Record.Operator = SysPublicObj.CurrentUser.Name;
                    Record.AJCS = Record.AJCS + 1;
                }
                // The area code is filled only when empty, so a value already on the record is
                // kept on update.
                if (string.IsNullOrEmpty(Record.AreaCode))
                {
                    Record.AreaCode = SysPublicObj.CurrentUnit.AreaCode;
                }
                // JBR holds comma-separated names; the first goes to JBR1 and JBRYDM, the second
                // (if present) to JBR2 and JBRYBM, and any further entries are dropped. "A, B"
                // gives JBR1 "A", JBR2 " B", JBRYBM "B".
                if (!string.IsNullOrEmpty(Record.JBR))
                {
                    string[] substr = Record.JBR.Split(',');
                    // Split on a non-empty string always returns at least one element, so
                    // substr[0] is reachable whenever this block runs.
                    if (!(substr.Length == 0))
                    {
                        Record.JBR1 = substr[0];
                        Record.JBRYDM = (substr[0].Trim() == "" ? "" : substr[0].Trim());
                        if (substr.Length >= 2)
                        {
                            Record.JBR2 = substr[1];
                            Record.JBRYBM = (substr[1].Trim() == "" ? "" : substr[1].Trim());
                        }
                    }
                }
                // CheckValue is copied only when a check object was loaded by the id constructor
                // and its StringValue is non-empty; otherwise the stored value is left as it was.
                if (currentTarget != null)
                {
                    if (!string.IsNullOrEmpty(currentTarget.StringValue))
                    {
                        Record.CheckValue = currentTarget.StringValue;
                    }
                }
                // Every exception, including one from the save, is handed to ExceptionManager
                // instead of reaching the form's caller.
                NHDBHelper.SaveOrUpdate(Record);
                MessageBoxEx.Show("添加成功");
            }
            catch (Exception ex)
            {
                ExceptionManager.ThrowException(ex);
            }
        }

        /// <summary>
        /// 当事人信息查询
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnConfirmClicked(object a, System.EventArgs b)
        {
            Record.CASEBEIZHU = "当事人信息查询";
            NHDBHelper.SaveOrUpdate(Record);
        }

        /// <summary>
        /// 打开文书
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnRecordChanged(object a, System.EventArgs b)
        {
            // A document can open only for a saved record, since an empty ID means no row exists
            // yet.
            if ((object)Record == null || string.IsNullOrEmpty(Record.ID))
            {
                MessageBoxEx.Show("请先保存");
                return;
            }
            // Opening the document counts as a modification and is saved first, so the editor
            // receives the stored state.
            Record.ModifyDate = DateTime.Now.Date;
            Record.ModifierId = SysPublicObj.CurrentUser.ID;
            Record.Operator = SysPublicObj.CurrentUser.Name;
            Record.AJCS = Record.AJCS + 1;
            NHDBHelper.SaveOrUpdate(Record);
            new DocumentEditorForm("", "", Record).ShowDialog();
        }

        /// <summary>
        /// 案件录入界面关闭
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnFormShown(object a, System.EventArgs b)
        {
            // The form disposes itself as soon as this handler runs.
            this.Dispose();
        }
    }
}
