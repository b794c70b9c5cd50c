/*
 * Shows a message in a read-only memo and, on request, builds a text report of the machine, OS
 * version, UTC time and the exception chain, encrypts it and puts it on the clipboard. The
 * two-argument constructor stores the exception and message; the exception button calls
 * ParseException, which joins ParseCollection(GetOSAdditionalInfo()) with
 * ParseMessageandStackTrace and passes the text through EncryptStr. Errors while building the
 * report are wrapped in new exceptions and end in the click handler's failure message box.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace BRIRATEC
{
    /// <summary>
    /// 显示错误的窗体
    /// </summary>
    public partial class ShowErrorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the two-argument constructor; after the parameterless one it stays null and
        /// the copied report is an empty string.
        /// </summary>
        private System.Exception m_Err;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public ShowErrorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        public ShowErrorForm(string message, Exception ex)
        {
            InitializeComponent();
            m_Err = ex;
            ExtraInfo.Text = message;
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 异常信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExceptionDetho_Click(object sender, EventArgs e)
        {
            try
            {
                // The second argument true asks the clipboard to keep the data after this
                // application exits.
                Clipboard.SetDataObject(ParseException(m_Err), true);
                DevExpress.XtraEditors.XtraMessageBox.Show("详细异常信息已经备份到剪切板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception)
            {
                // Reached on any failure in building, encrypting or copying the report.
                DevExpress.XtraEditors.XtraMessageBox.Show("备份异常信息失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private string ParseException(System.Exception ex)
        {
            StringBuilder errors=null ;
            try
            {
                // A null exception yields an empty string, which is returned without going through
                // EncryptStr.
                if (ex == null) return "";
                errors = new StringBuilder("");
                errors.Append("   \n");
                errors.Append("   \n");
                errors.Append(ParseCollection(GetOSAdditionalInfo()));
                errors.Append("   \n");
                errors.Append(ParseMessageandStackTrace(ex));
                // Only the encrypted Base64 form leaves this method, so the clipboard never holds
                // the readable report.
                return EncryptStr(errors.ToString());
            }
            catch (Exception excep) { throw new System.Exception("转换异常信息出现错误：", excep); }
        }
        public NameValueCollection GetOSAdditionalInfo()
        {
            NameValueCollection result = new NameValueCollection();
            result.Add("设备名称", Environment.MachineName);
            result.Add("操作系统版本", (Environment.OSVersion).ToString());
            // The time is taken in UTC but formatted with the current culture's pattern.
            result.Add("时间", DateTime.UtcNow.ToString(CultureInfo.CurrentCulture));
            return result;
        }

        private string ParseCollection(NameValueCollection items)
        {
            StringBuilder result = new StringBuilder("");
            // Each key is added once in GetOSAdditionalInfo, so each yields one line such as
            // "key：value" followed by the separator.
            string[] keys = items.AllKeys;
            for (int i = 0; i < keys.Length; i++)
            {
                string key = keys[i];
                result.Append(key);
                result.Append("：");
                result.Append(items[key]);
                result.Append("   \n");
            }
            return result.ToString();
        }

        private string ParseMessageandStackTrace(System.Exception ex)
        {
            StringBuilder message = null;
            System.Exception e = null;
            try
            {
                if (ex == null) return "";
                message = new StringBuilder("");
                message.Append("   \n");
                message.Append(string.Format("与目标类型异常抛出：{0}   \n", ex.GetType().FullName));
                message.Append(string.Format("消息体：{0}   \n", ex.Message != null ? ex.Message : ""));
                message.Append(string.Format("异常源：{0}   \n", ex.Source != null ? ex.Source : ""));
                message.Append(string.Format("所抛出目标异常类型成员：{0}   \n", ex.TargetSite != null ? ex.TargetSite.ToString() : ""));
                message.Append(string.Format("堆栈跟踪：{0}   \n", ex.StackTrace != null ? ex.StackTrace : ""));
                // Recursing on InnerException appends every nested exception after its outer one,
                // each followed by an extra separator line, so the text depth matches the chain
                // length.
                e = ex.InnerException;
                if (e != null)
                {
                    message.Append(ParseMessageandStackTrace(e));
                    message.Append("   \n");
                }
            }
            catch (Exception excep) { throw new System.Exception("解析异常消息和异常堆栈出现异常:", excep); }
            return message.ToString();
        }

        private string EncryptStr(string str)
        {
            // Builds a Rijndael encryptor from a 32-byte key and 16-byte IV decoded from Base64
            // literals, using the default cipher mode and padding.
            var crypto = System.Security.Cryptography.Rijndael.Create().CreateEncryptor(Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA="), Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAA=="));
            // The text is encoded as UTF-16 little-endian, so anyone decrypting must decode with
            // Encoding.Unicode.
            byte[] buffer = Encoding.Unicode.GetBytes(str);
            // TransformFinalBlock pads and encrypts the whole buffer in a single call.
            object secretStr = crypto.TransformFinalBlock(buffer, 0, buffer.Length);
            crypto.Dispose();
            return Convert.ToBase64String((byte[])secretStr);
        }
    }
}
