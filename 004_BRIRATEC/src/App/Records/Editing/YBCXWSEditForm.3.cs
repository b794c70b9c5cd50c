using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using NYZFModel;
using DevExpress.XtraEditors;
using BRIRATEC.数据库引用;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC.数据库访问;
using BRIRATEC.公共类;
using BRIRATEC.Module.Businesses;
using BRIRATEC.法制审核;
using BRIRATEC.Module;
using App.Records.Editing;




namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
