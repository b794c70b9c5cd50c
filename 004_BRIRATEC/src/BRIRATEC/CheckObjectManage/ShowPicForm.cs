/*
 * Shows one image in an 800×600 window centred on its parent, zoomed to fit the whole client area.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.CheckObjectManage
{
    /// <summary>
    /// 显示大图
    /// </summary>
    public class ShowPicForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 图片框
        /// </summary>
        private PictureEdit pe_Picture;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ShowPicForm(Image image)
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates pe_Picture.
            pe_Picture.Image = image;
        }

        private void InitializeComponent()
        {
            this.pe_Picture = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_Picture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pe_Picture
            // 
            this.pe_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pe_Picture.Name = "pe_Picture";
            this.pe_Picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pe_Picture.TabIndex = 0;
            // 
            // ShowPicForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pe_Picture);
            this.Name = "ShowPicForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pe_Picture.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
