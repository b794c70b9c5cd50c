/*
 * A fixed-size dialog offers two drop-down lists, and its confirm button joins their texts into
 * Selection, returns OK and closes. Callers should read Selection only after ShowDialog reports
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC;

namespace BRIRATEC.Public
{
    /// <summary>
    /// 选择送变电单位
    /// </summary>
    public class SLDWForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SLDWForm()
        {
            InitializeComponent();
        }
        
        #region "属性"
        
        private string _sLDW;
        public string Selection
        {
            get { return this._sLDW; }
            set { this._sLDW = value; }
        } 
        #endregion

        #region 事件处理
        /// <summary>
        /// 设置单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Set_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes the modal caller see OK; closing by other
            // means leaves Selection unchanged.
            DialogResult = DialogResult.OK;
            // The texts are joined with no separator, e.g. "南山" + "省电力" gives "南山省电力"; the blank
            // first district item yields only the unit.
            Selection = cob_QX.Text + cob_SLDW.Text;
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not create components, so this null check keeps Dispose
            // from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体布局
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_Set;
        private DevExpress.XtraEditors.ComboBoxEdit cob_SLDW;
        private DevExpress.XtraEditors.ComboBoxEdit cob_QX;

        /// <summary>
        /// 布局
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLDWForm));
            this.btn_Set = new DevExpress.XtraEditors.SimpleButton();
            this.cob_SLDW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cob_QX = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_SLDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_QX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Set
            // 
            this.btn_Set.Location = new System.Drawing.Point(174, 78);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(75, 23);
            this.btn_Set.TabIndex = 5;
            this.btn_Set.Text = "确认";
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // cob_SLDW
            // 
            this.cob_SLDW.Location = new System.Drawing.Point(132, 25);
            this.cob_SLDW.Name = "cob_SLDW";
            this.cob_SLDW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cob_SLDW.Properties.Items.AddRange(new object[] {
            "省电力",
            "市电力",
            "样例单位",
            "绍兴电网",
            "金华电网",
            "衢州电网",
            "舟山电网",
            "台州电网",
            "丽水电网"});
            this.cob_SLDW.Size = new System.Drawing.Size(117, 20);
            this.cob_SLDW.TabIndex = 3;
            // 
            // cob_QX
            // 
            this.cob_QX.EditValue = "";
            this.cob_QX.Location = new System.Drawing.Point(26, 25);
            this.cob_QX.Name = "cob_QX";
            this.cob_QX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cob_QX.Properties.Items.AddRange(new object[] {
            "",
            "东风",
            "南山",
            "织里",
            "大港",
            "第一分公司",
            "第二分公司",
            "第三分公司",
            "第四分公司",
            "奇瑞"});
            this.cob_QX.Size = new System.Drawing.Size(100, 20);
            this.cob_QX.TabIndex = 4;
            // 
            // SLDWForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 142);
            this.Controls.Add(this.btn_Set);
            this.Controls.Add(this.cob_QX);
            this.Controls.Add(this.cob_SLDW);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(290, 181);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(290, 181);
            this.Name = "SLDWForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "样例单位-送变电标准化管理系统";
            ((System.ComponentModel.ISupportInitialize)(this.cob_SLDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_QX.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
