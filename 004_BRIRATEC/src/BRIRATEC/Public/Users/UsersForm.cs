/*
 * Lists the "Users" table in a grid and edits one User entity at a time through the text boxes
 * above it. The _User field is the shared state. The constructor and the 新增 handler set it to a
 * new User with no ID. Double-clicking a row replaces it with the stored record, and save copies
 * the boxes into it before calling SaveOrUpdate. After each save or delete, the grid is re-bound
 * to a freshly fetched table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NYZFModel;
using BRIRATEC.Common;

namespace BRIRATEC.Public.Users
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class UsersForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 当前编辑的用户
        /// </summary>
        private User _User;
        /// <summary>
        /// UsersForm
        /// </summary>
        public UsersForm()
        {
            InitializeComponent();
            // Starting with a new User lets save work even if no row was double-clicked first.
            _User = new User();
        }
        #region UsersForm_Load
        /// <summary>
        /// 1.加载用户列表。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsersForm_Load(object sender, EventArgs e)
        {
            // The grid columns bind by field name (ID, UserName, Code, DH, CreatedByName), so the
            // returned table needs those columns.
            DataTable dt = (DataTable)NHDBHelper.GetDataTable("Users");
            gc_Users.DataSource = dt;
        }
        #endregion
        /// <summary>
        /// 2.Users选中行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Users_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object model_User = gv_Users.GetFocusedRow();
                // The grid is bound to a DataTable, so rows arrive as DataRowView. Any other row
                // object makes the cast yield null, and nothing loads.
                DataRowView rowvView = model_User as DataRowView;
                string id;
                if (model_User != null && rowvView != null)
                {
                    // ID is cast straight to string. A non-string value throws, and the catch
                    // below shows the error.
                    id = (string)rowvView["ID"];
                    _User = NHDBHelper.FindById<User>(id);
                    txt_UserName.Text = _User.UserName;
                    txt_Password.Text = _User.Password;
                    txt_DH.Text = _User.DH;
                    txt_Code.Text = _User.ZJH;
                    // IsActive is an integer, and only the value 1 ticks the box.
                    ckeIsActive.Checked = _User.IsActive == 1;
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        /// <summary>
        /// 3.保存 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Both account and password must be non-empty. Whitespace-only text still passes this
            // test.
            if (string.IsNullOrEmpty(txt_UserName.Text) || string.IsNullOrEmpty(txt_Password.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(@"请填写账号名，保存失败！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //账号名验证
            if (NHDBHelper.CheckIsExist(_User.ID, "Users", "UserName", txt_UserName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(@"编号已存在，保存失败！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty ID marks a user never saved. It gets a GUID with its hyphens removed (32
            // hex characters) and creator fields, set only this once. Later saves of the same
            // object keep them.
            if (string.IsNullOrEmpty(_User.ID))
            {
                _User.ID = Guid.NewGuid().ToString().Replace("-", "");
                _User.CreatedBy = SysPublicObj.CurrentUser.Code;
                _User.CreatedByName = SysPublicObj.CurrentUser.UserName;
                _User.CreatedDate = DateTime.Now;
            }
            _User.UserName = txt_UserName.Text;
            _User.Password = txt_Password.Text;
            _User.DH = txt_DH.Text;
            _User.ZJH = txt_Code.Text;
            // Modifier fields are rewritten on every save, new or existing.
            _User.ModifiedBy = SysPublicObj.CurrentUser.Code;
            _User.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            _User.ModifiedDate = DateTime.Now;
            // The checkbox maps back to 1 when ticked and 0 otherwise.
            _User.IsActive = ckeIsActive.Checked ? 1 : 0;
            NHDBHelper.SaveOrUpdate(_User);
            DataTable dt = (DataTable)NHDBHelper.GetDataTable("Users");
            gc_Users.DataSource = dt;
        }
        /// <summary>
        /// 4.新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // A fresh User has no ID, so the next save goes through the new-record branch.
            _User = new User();
            txt_UserName.Text = "";
            txt_Password.Text = "";
            txt_DH.Text = "";
            txt_Code.Text = "";
            ckeIsActive.Checked = false;
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                object model_OrgUnits = gv_Users.GetFocusedRow();
                DataRowView rowvView = model_OrgUnits as DataRowView;
                string id;
                if (model_OrgUnits != null && rowvView != null)
                {
                    // Deletion uses the focused grid row, not the record shown in the text boxes.
                    // The entity is fetched by ID before Delete.
                    id = (string)rowvView["ID"];
                    _User = NHDBHelper.FindById<User>(id);
                    NHDBHelper.Delete(_User);
                    DataTable dt = (DataTable)NHDBHelper.GetDataTable("Users");
                    gc_Users.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The 重置 button simply closes the window.
            Close();
        }
    }
}
