/*
 * Lets the user create or edit one check object and its photos. One constructor starts a blank
 * record and the other loads an existing one by id. On Load, each editor's Text is bound to a
 * property of that same instance, and the stored photos are shown in photoPanel. Save stamps audit
 * fields, persists the object, then saves every photo control under the resulting ID. Adding or
 * deleting photos re-stacks the panel through ArrangePhotos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Public;
using BRIRATEC.Common;

namespace BRIRATEC.CheckObjectManage
{
    /// <summary>
    /// 检查对象编辑窗口
    /// </summary>
    public partial class EditCheckObjectForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EditCheckObjectForm()
        {
            InitializeComponent();
            // A new object has an empty ID, which saveButton_Click and LoadPhotos treat as "not
            // yet stored".
            checkObject = new NYZFModel.CheckObject();
        }

        public EditCheckObjectForm(string id)
        {
            InitializeComponent();
            // LoadPhotos guards against a null result here, but the bindings in Load use this
            // value as their data source.
            checkObject = NHDBHelper.FindById<NYZFModel.CheckObject>(id);
        }

        private void EditCheckObjectForm_Load(object sender, EventArgs e)
        {
            
            // Bindings are attached in Load, after a constructor has set checkObject, so they
            // target the instance that save reads. With the default Binding update mode, an edited
            // value reaches the property when its control validates.
            typeComboBox.DataBindings.Add(new Binding("Text",checkObject, "QYMDMC"));//检查码类型 
            unitEdit.DataBindings.Add(new Binding("Text", checkObject, "DW"));//单位（车间/部位）
            standardCycleEdit.DataBindings.Add(new Binding("Text", checkObject, "ZBZQ"));//标准周期
            itemEdit.DataBindings.Add(new Binding("Text", checkObject, "XJTM"));//巡检条目/检查部位 
            deviceComboBox.DataBindings.Add(new Binding("Text", checkObject, "SBMC"));//设备名称
            nameEdit.DataBindings.Add(new Binding("Text", checkObject, "MC"));//名称
            numberEdit.DataBindings.Add(new Binding("Text", checkObject, "BH"));//编号
            checkIdEdit.DataBindings.Add(new Binding("Text", checkObject, "JCID"));//编号
            contentEdit.DataBindings.Add(new Binding("Text", checkObject, "JCNR"));
            detailEdit.DataBindings.Add(new Binding("Text", checkObject, "JCMX"));//检查内容
            methodEdit.DataBindings.Add(new Binding("Text", checkObject, "FF"));//方法
            remarkEdit.DataBindings.Add(new Binding("Text", checkObject, "BZ"));//备注
            changeEdit.DataBindings.Add(new Binding("Text", checkObject, "BG"));//变更
            drawingNoComboBox.DataBindings.Add(new Binding("Text", checkObject, "TH"));//图号
            quantityComboBox.DataBindings.Add(new Binding("Text", checkObject, "ZB"));//数量与单位
            changeNoteEdit.DataBindings.Add(new Binding("Text", checkObject, "BT"));//变更说明
            measureUnitComboBox.DataBindings.Add(new Binding("Text", checkObject, "JLDW"));//计量单位
            sortOrderEdit.DataBindings.Add(new Binding("Text", checkObject, "PXSX"));//排序顺序

            //加载图片显示
            LoadPhotos();
        }

        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addPhotoButton_Click(object sender, EventArgs e)
        {
            // Only .jpg files are offered, and several can be picked at once.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Filter = "图片文件(*.jpg)|*.jpg";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] files=fileDialog.FileNames;
                for(int i=0;i<files.Length;i++)
                {
                    //创建照片对象
                    CheckObjectPhoto photo = new CheckObjectPhoto();
                    // A height of 114 with the 116 step in ArrangePhotos leaves a 2-pixel gap. For
                    // example, the third photo (index 2) is placed at y = 232.
                    photo.Size = new Size(232, 114);
                    photo.Image = new Bitmap(files[i]);
                    // New photos are only added to the panel here; they are written out later,
                    // when Save calls SavePhoto.
                    photoPanel.Controls.Add(photo);
                }
                ArrangePhotos();
            }


        }

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deletePhotoButton_Click(object sender, EventArgs e)
        {


            // Anything other than OK aborts before any photo is touched.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("删除操作执行后无法恢复，你确定要删除记录吗？", "询问", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Selected photos are collected first and removed afterwards. Removing inside the
            // index loop would shift later controls down and skip the one after each removal.
            List<CheckObjectPhoto> delPhotos = new List<CheckObjectPhoto>();
            for(int i=0;i<photoPanel.Controls.Count;i++)
            {
                CheckObjectPhoto photo = photoPanel.Controls[i] as CheckObjectPhoto;
                if(photo.IsChecked)
                {
                    delPhotos.Add(photo);
                }
            }

            //删除照片
            foreach(CheckObjectPhoto photo in delPhotos)
            {
                // DeletePhoto is called while the control is still in the panel, and the control
                // is removed after it.
                photo.DeletePhoto();
                photoPanel.Controls.Remove(photo);
            }

            //循环调整位置
            ArrangePhotos();
        }

        /// <summary>
        /// 循环调整位置
        /// </summary>
        private void ArrangePhotos()
        {
            // Each control is placed by its current index, so gaps left by deletions close up.
            for(int i=0;i<photoPanel.Controls.Count;i++)
            {
                photoPanel.Controls[i].Location = new Point(0, i * 116);
            }


        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // This check runs before any ID or audit field is assigned, so a rejected save leaves
            // the object unchanged.
            if (string.IsNullOrEmpty(checkObject.QYMDMC))
            {
                PublicObj.ShowMsg("请选择所属类型！");
                return;
            }

            //判断是新增还是编辑
            if(string.IsNullOrEmpty(checkObject.ID))
            {
                // An empty ID marks a new record. It starts at Version 0 and gets a 32-character
                // GUID with its four hyphens stripped, plus both creator and modifier stamps.
                checkObject.Version = 0;
                checkObject.ID = Guid.NewGuid().ToString().Replace("-", "");
                checkObject.CreatedBy = SysPublicObj.CurrentUser.Code;
                checkObject.CreatedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.CreatedDate = System.DateTime.Now;
                checkObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                checkObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.ModifiedDate = System.DateTime.Now;
                checkObject.DWID = SysPublicObj.DWInfo.DWID;
            }
            else
            {
                // For an existing record, only Version (old value + 1) and the modifier fields
                // change; the creation stamps are kept.
                checkObject.Version = checkObject.Version + 1;
                checkObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                checkObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.ModifiedDate = System.DateTime.Now;
                checkObject.DWID = SysPublicObj.DWInfo.DWID;
            }

            //存库
            checkObject = NHDBHelper.SaveOrUpdate<NYZFModel.CheckObject>(checkObject);


            //处理照片
            string id = checkObject.ID;

            // The ID comes from the object SaveOrUpdate returned, so photos of a new record are
            // linked to the GUID generated above. Controls that are not CheckObjectPhoto are
            // skipped by the null check.
            for (int i=0;i<photoPanel.Controls.Count;i++)
            {
                CheckObjectPhoto photo = photoPanel.Controls[i] as CheckObjectPhoto;
                if (photo != null )
                {
                    photo.SavePhoto(id);
                }
              
            }

            PublicObj.ShowMsg("保存成功！");

            // Setting DialogResult on a form shown with ShowDialog closes it and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a ShowDialog caller receive Cancel.
            this.Close();
        }

        /// <summary>
        /// 变更下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quantityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // For the value "1", the drawing-number list holds only "1". Otherwise it holds "1"
            // followed by the IDs of T_BIZOBJECT rows whose BFIELDID equals the text.
            if (quantityComboBox.Text == "1")
            {
                drawingNoComboBox.Properties.Items.Clear();
                drawingNoComboBox.Properties.Items.Add("1");
            }
            else
            {
                // Single quotes are doubled to keep the SQL literal intact. For example, A'B
                // becomes 'A''B'.
                DataTable dt = NHDBHelper.ExecuteSelect(string.Format("SELECT ID FROM T_BIZOBJECT WHERE BFIELDID='{0}'", quantityComboBox.Text.Replace("'", "''")));
                drawingNoComboBox.Properties.Items.Clear();
                drawingNoComboBox.Properties.Items.Add("1");
                foreach (DataRow row in dt.Rows)
                {
                    drawingNoComboBox.Properties.Items.Add(row[0].ToString());
                }
            }
        }


        /// <summary>
        /// 加载照片
        /// </summary>
        private void LoadPhotos()
        {
            // The panel is cleared first, so a repeated call does not duplicate photos. A new or
            // missing object then shows an empty panel.
            photoPanel.Controls.Clear();

            //检查对象是否为空
            if (checkObject == null || string.IsNullOrEmpty(checkObject.ID))
            {
                return;
            }
            
            // The ? placeholder is filled with checkObject.ID, selecting the photos linked to this
            // object.
            foreach (NYZFModel.CheckObjectPhoto model in NHDBHelper.GetAll<NYZFModel.CheckObjectPhoto>(" ID IN(SELECT ID FROM T_CHECKOBJECTPHOTO WHERE CHECKOBJECTID=?)", checkObject.ID))
            {
                CheckObjectPhoto photo = new CheckObjectPhoto(model.ID);
                // Y is count × 115, taken before the add, so the first photo sits at 0 and the
                // second at 115.
                photo.Location = new Point(0, photoPanel.Controls.Count * 115);
                photoPanel.Controls.Add(photo);
            }

        }

    }

}
