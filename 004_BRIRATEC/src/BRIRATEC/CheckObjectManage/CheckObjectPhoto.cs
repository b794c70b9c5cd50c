/*
 * A user control that shows one inspection-object photo with a check box beside it, and holds the
 * NYZFModel.CheckObjectPhoto record behind it. The id constructor loads that record through
 * NHDBHelper and decodes its Base64 Photo text into the picture box, while the parameterless one
 * starts with a blank record. SavePhoto goes the other way, encoding the shown image as JPEG into
 * Base64 before writing the record, and DeletePhoto removes the same held record. Double-clicking
 * the picture opens it in ShowPicForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using NYZFModel;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BRIRATEC.CheckObjectManage
{
    /// <summary>
    /// 单个图片控件
    /// </summary>
    public class CheckObjectPhoto : UserControl
    {
        /// <summary>
        /// 检查对象图片
        /// </summary>
        private NYZFModel.CheckObjectPhoto cm_CheckObjectPhoto;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            // Reads and writes the check box directly, so a parent form can find the selected
            // photos without touching the control's children.
            get { return cb_Check.Checked; }
            set { cb_Check.Checked = value; }
        }

        /// <summary>
        /// 该控件显示的图片
        /// </summary>
        public Image Image
        {
            get { return pe_Picture.Image; }
            set { pe_Picture.Image = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckObjectPhoto()
        {
            // The new record has no ID yet, so the first SavePhoto call treats it as new.
            InitializeComponent();
            //初始化对象
            cm_CheckObjectPhoto = new NYZFModel.CheckObjectPhoto();
        }

        public CheckObjectPhoto(string id)
        {
            InitializeComponent();
            cm_CheckObjectPhoto = NHDBHelper.FindById<NYZFModel.CheckObjectPhoto>(id);
            // Photo holds the image as Base64 text, and this decodes it back to bytes in the same
            // form SavePhoto writes.
            MemoryStream ms = new MemoryStream((byte[])Convert.FromBase64String(cm_CheckObjectPhoto.Photo));
            pe_Picture.Image = Image.FromStream(ms);
        }

        #region 事件处理部分
        /// <summary>
        /// 双击图片显示大图
        /// </summary>
        private void pb_Back_Click(object a, EventArgs b)
        {
            if (pe_Picture.Image != null)
            {
                // Wired to the picture box's DoubleClick event in InitializeComponent, this shows
                // the image in a modal dialog.
                new ShowPicForm(pe_Picture.Image).ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 保存图片
        /// </summary>
        public void SavePhoto(string checkObjectID)
        {
            // With no image, nothing is written, not even the CheckObjectID.
            if (pe_Picture.Image != null)
            {
                MemoryStream ms = new MemoryStream();
                // The image is always re-encoded as JPEG, whatever format it was loaded from.
                pe_Picture.Image.Save(ms, ImageFormat.Jpeg);
                cm_CheckObjectPhoto.CheckObjectID = checkObjectID;
                // An empty ID marks a record never saved, so its ID and creator details are set only once;
                // later saves change only the modifier fields.
                if (string.IsNullOrEmpty(cm_CheckObjectPhoto.ID))
                {
                    // A GUID with its hyphens stripped leaves 32 hex characters.
                    cm_CheckObjectPhoto.ID = Guid.NewGuid().ToString().Replace("-", "");
                    cm_CheckObjectPhoto.CreatedBy = SysPublicObj.CurrentUser.Code;
                    cm_CheckObjectPhoto.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    cm_CheckObjectPhoto.CreatedDate = DateTime.Now;
                }
                cm_CheckObjectPhoto.ModifiedBy = SysPublicObj.CurrentUser.Code;
                cm_CheckObjectPhoto.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                cm_CheckObjectPhoto.ModifiedDate = DateTime.Now;
                cm_CheckObjectPhoto.Photo = Convert.ToBase64String(ms.ToArray());
                NHDBHelper.SaveOrUpdate<NYZFModel.CheckObjectPhoto>(cm_CheckObjectPhoto);
            }
        }

        /// <summary>
        /// 类实例释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 控件选中框
        /// </summary>
        private CheckBox cb_Check;

        /// <summary>
        /// 图片框
        /// </summary>
        private PictureEdit pe_Picture;

        private void InitializeComponent()
        {
            this.cb_Check = new System.Windows.Forms.CheckBox();
            this.pe_Picture = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_Picture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_Check
            // 
            this.cb_Check.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cb_Check.AutoSize = true;
            this.cb_Check.Location = new System.Drawing.Point(14, 49);
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(15, 14);
            this.cb_Check.TabIndex = 0;
            this.cb_Check.UseVisualStyleBackColor = true;
            // 
            // pe_Picture
            // 
            this.pe_Picture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pe_Picture.Location = new System.Drawing.Point(35, 0);
            this.pe_Picture.Name = "pe_Picture";
            this.pe_Picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pe_Picture.Size = new System.Drawing.Size(197, 114);
            this.pe_Picture.TabIndex = 1;
            this.pe_Picture.DoubleClick += new System.EventHandler(this.pb_Back_Click);
            // 
            // CheckObjectPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pe_Picture);
            this.Controls.Add(this.cb_Check);
            this.Name = "CheckObjectPhoto";
            this.Size = new System.Drawing.Size(232, 114);
            this.Load += new EventHandler(Trap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pe_Picture.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// 删除图片
        /// </summary>
        public void DeletePhoto()
        {
            // Deletes the record this control holds, whether it was loaded by ID or built up
            // through SavePhoto.
            NHDBHelper.Delete<NYZFModel.CheckObjectPhoto>(cm_CheckObjectPhoto);
        }

        private void Trap_Load(object sender, EventArgs e)
        {

        }

    }
}
