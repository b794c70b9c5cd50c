/*
 * Loads cancelled-right records for the certificate number typed in txt_bdcqzh and shows them in a
 * read-only grid. InitData clears the grid's columns, then GetQueryData builds the table. AddTitle
 * rebuilds the columns from a caption/field list, and the rows are bound and copied into the view.
 * GetQueryData adds display columns to each record: holder names, ID numbers, and text labels for
 * sharing status. Each column carries a button editor whose click runs rep_ButtonClick, which
 * re-queries or exports the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using AppCore.Common;
using AppCore.Setting;
using DWWSIClient;
using AppCore.UI;
using AppCore.LCZF.ServiceClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.Commands;

namespace App.CheckQuery
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        public BasicInfoForm()
        {
            InitializeComponent();
            InitData();
        }

        #region 私有方法 (4)

        /// <summary>
        /// Rebuilds the grid from scratch. The columns are cleared before AddTitle re-adds them, so
        /// clicking button0 to rerun this method does not duplicate columns.
        /// </summary>
        private void InitData()
        {
            Text = UICommon.GetUIName();
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Columns.Clear();
            // The query runs before any column exists. The filter value is whatever txt_bdcqzh
            // holds at that moment; at construction that is the designer's initial text.
            DataTable dt = GetQueryData(txt_bdcqzh.Text);

            #region 自定义列数据绑定
            AddTitle();
            gridView1.GridControl.DataSource = dt;
            int count = gridView1.Columns.Count;
            // Only grid columns whose FieldName exists in the table get values copied row by row.
            // Columns with no matching table column stay empty.
            for (int j = 0; j < count; j++)
            {
                string fieldName = gridView1.Columns[j].FieldName;
                if (dt.Columns.Contains(fieldName))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        gridView1.SetRowCellValue(i, fieldName, dt.Rows[i][fieldName]);
                    }
                }
            }
            #endregion

            gridView1.RefreshData();
        }

        private void AddTitle()
        {
            // JYCX_Title alternates caption and field name, so it needs an even number of entries.
            // An odd count makes title[i + 1] run past the end and throw.
            string[] title = BDCConstString.JYCX_Title.Split('|');

            for (int i = 0; i < title.Length; i += 2)
            {
                GridColumn col = new GridColumn();
                col.FieldName = title[i + 1];
                // Index i advances by 2, so pairs 0, 2 and 4 give Col0, Col1 and Col3. Above i = 2
                // the number is shifted up by one.
                col.Name = i <= 2 ? "Col"+(i / 2).ToString(): "Col"+(i/2+1).ToString();
                col.Caption = title[i];
                col.VisibleIndex = i / 2;
                RepositoryItemButtonEdit rep = new RepositoryItemButtonEdit();
                rep.AutoHeight = false;
                // Uses the same numbering as the column name: i = 0 gives button0, i = 2 gives
                // button1 and i = 4 gives button3. rep_ButtonClick dispatches on these names.
                rep.Name = i <= 2 ? "button" + (i / 2).ToString() : "button" + (i / 2 + 1).ToString(); ;
                rep.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
                rep.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rep_ButtonClick);
                DisplayFormatInfo df = new DevExpress.Utils.DisplayFormatInfo();
                df.FormatString = "D";
                df.FormatType = FormatType.DateTime;
                rep.EditFormat.Assign(df);
                rep.Mask.EditMask = "D";
                rep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                col.ColumnEdit = rep;
                this.gridView1.Columns.Add(col);
            }
        }

        /// <summary>
        /// Identifies the clicked editor by the Name of its repository item, which AddTitle sets.
        /// </summary>
        void rep_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit btn = sender as ButtonEdit;
            switch (btn.Properties.Name)
            {
                case "button0":
                    InitData();
                    break;
                case "button1":
                    // Looks up LayoutAllExcel by reflection and closes it over GridView. It is
                    // invoked with a null target, so the method must be static.
                    MethodInfo method = typeof(LayoutExport).GetMethod("LayoutAllExcel");
                    method = method.MakeGenericMethod(typeof(GridView));
                    method.Invoke(null, new object[] { gridView1 });
                    break;
                case "button2":
                    if (MessageBox.Show("确定删除选定的记录？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Fetches matching records, then enriches each row with holder and sharing text. Results
        /// are read with .Result, so the UI thread blocks until each call completes.
        /// </summary>
        private static DataTable GetQueryData(string bdcqzh)
        {
            AppCore.BLL.LSJL_BLL bll = new AppCore.BLL.LSJL_BLL();
            // Doubles single quotes so the number can sit inside a quoted SQL literal; a null
            // input becomes an empty filter value.
            string safeBdcqzh = (bdcqzh ?? string.Empty).Replace("'", "''");
            var dt = bll.GetListByQlToDataTable("(qsztmc='注销' or qsztmc='抵押权人变更注销' or qsztmc='首次注销') and (bdcqzh='" + safeBdcqzh + "') and (fwxzdm<>'01' and fwxzdm<>'09')").Result;
            // A null or empty table is returned as is, without the added display columns.
            if (dt != null && dt.Rows.Count > 0)
            {
                AppCore.BLL.BDCQLR_LSBLL bdcLSBLL = new AppCore.BLL.BDCQLR_LSBLL();
                string[] QLRLX = { "person", "agent" };
                string arryStr = DBHelper.ArrayToString(QLRLX, ",", true);
                //权利人字符拼接
                dt.Columns.Add("QLR", Type.GetType("System.String"));
                dt.Columns.Add("ZJHM", Type.GetType("System.String"));
                //共享情况处理
                dt.Columns.Add("GXQK", Type.GetType("System.String"));
                dt.Columns.Add("GYFS", Type.GetType("System.String"));
                dt.Columns.Add("GYQK", Type.GetType("System.String"));
                // Holder lookups are filtered by the row's QLID and the person and agent holder
                // types. Each matching row issues one extra query.
                foreach (DataRow dr in dt.Rows) 
                {
                    string[] columnname = {"QLRMC","ZJH" };
                    string qlid = dr["QLID"].ToString().Replace("'", "''");
                    // GYFS value "2" is handled as shared by portion.
                    if (dr["GYFS"].ToString() == "2")//按份共有
                    {
                        DataTable bdcqlrTable = bdcLSBLL.GetListByQlToDataTable("QLRLX in(" + arryStr + ") and QLID='" + qlid + "'", "QLR", columnname).Result;   
                        foreach (DataRow bdcqlrrow in bdcqlrTable.Rows)
                        {
                            // Each name and ID is prefixed with a space and appended. Holders A
                            // and B yield " A B", because the empty starting value adds nothing.
                            string qlr = " " + bdcqlrrow[0].ToString();
                            string zjhm = " " + bdcqlrrow[1].ToString();
                            dr["QLR"] += qlr;
                            dr["ZJHM"] += zjhm;                        
                        }
                        dr["GXQK"] = dr["GXQK"].ToString();
                        dr["GYQK"] = dr["GYQK"].ToString();
                        if (dr["GXQK"].ToString() == "1")
                        {
                            dr["GXQK"] = "共";
                        }
                        if (dr["GXQK"].ToString() == "2")
                        {
                            dr["GXQK"] = "按份共有";
                        }
                        if (dr["GXQK"].ToString() == "3")
                        {
                            dr["GXQK"] = "共有份额";
                        }
                        if (dr["GYQK"].ToString() == "1")
                        {
                            dr["GYQK"] = "独有";
                        }
                        if (dr["GYQK"].ToString() == "2")
                        {
                            dr["GYQK"] = "共有/共同共有";
                        }
                        // Joins both labels, for example "按份共有(独有)".
                        dr["GXQK"] = dr["GXQK"] + "(" + dr["GYQK"] + ")";
                        // Overwrites GYFS with text, so the GYFS == "1" test below cannot also
                        // match this row.
                        dr["GYFS"] = "连带共有/按份共有";
                    }
                    // GYFS value "1" is handled as sole or joint ownership.
                    if (dr["GYFS"].ToString() == "1")
                    {
                        DataTable bdcqlrTable = bdcLSBLL.GetListByQlToDataTable("QLRLX in(" + arryStr + ") and QLID='" + qlid + "'", "QLR", columnname).Result;
                        // A single holder is copied without the leading space; several holders are
                        // space-joined as in the branch above.
                        if (bdcqlrTable.Rows.Count == 1)
                        {
                            dr["QLR"] = bdcqlrTable.Rows[0]["QLRMC"].ToString();
                            dr["ZJHM"] = bdcqlrTable.Rows[0]["ZJH"].ToString();
                        }
                        else
                        {
                            foreach (DataRow bdcqlrrow in bdcqlrTable.Rows)
                            {
                                string qlr = " " + bdcqlrrow[0].ToString();
                                string zjhm = " " + bdcqlrrow[1].ToString();
                                dr["QLR"] += qlr;
                                dr["ZJHM"] += zjhm;
                            }                           
                        }
                        //共有类型转换
                        dr["GXQK"] = dr["GXQK"].ToString();
                        if (dr["GXQK"].ToString() == "1")
                        {
                            dr["GXQK"] = "共";
                        }
                        if (dr["GXQK"].ToString() == "2")
                        {
                            dr["GXQK"] = "按份共有";
                        }
                        if (dr["GXQK"].ToString() == "3")
                        {
                            dr["GXQK"] = "共有份额";
                        }
                        //共有方式转换
                        dr["GYFS"] = dr["GYFS"].ToString();
                        // Maps the code to a label in place, so once replaced the later comparison
                        // against "2" no longer matches.
                        if (dr["GYFS"].ToString() == "1")
                        {
                            dr["GYFS"] = "独有";
                        }
                        if (dr["GYFS"].ToString() == "2")
                        {
                            dr["GYFS"] = "共有/共同共有";
                        }
                    }
                }
            }
            // Returns the same table it received from the query, with the added columns filled in.
            return dt;
        }

        #endregion
    }
}
