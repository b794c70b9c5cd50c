namespace App.Main
{
    using DevExpress.XtraEditors;

    internal partial class MainForm : XtraForm
    {
    }
}
