using System.Windows.Forms;
using BRIRATEC.LYXX;
using BRIRATEC;
using System.Data.SqlClient;
using NYZFModel;
using DevExpress.XtraRichEdit;
namespace App.Records.Editing
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
