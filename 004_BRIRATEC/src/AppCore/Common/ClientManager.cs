/*
 * Holds process-wide licensing, version and update state as static fields, and implements the
 * client side of activation. A licence is RSA-decrypted with the embedded private key into five
 * comma-separated fields: hardware info, end date, pay state, software type and service number.
 * Those fields are checked against this machine's hardware and SoftType before payState,
 * ServiceNumber and EndDate are set. Online activation sends public-key-encrypted hardware info to
 * a WCF service and runs the returned code through the same checks, storing it on success.
 * Database version numbers go through DBHelper and NHDBHelper, update packages are decrypted with
 * Rijndael, and SoftType and localDbVersion must be set before the checks that read them.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using ClientUpdate;

namespace BRIRATEC.Common
{
    /// <summary>
    /// 客户端管理器
    /// </summary>
    public class ClientManager
    {
        //公钥：用于加密，验证
        static string publicKey =
        @"<RSAKeyValue><Modulus>phsP6AhZEpM+y/CUKJmJc6RFUbOztZu/wwRAApLIZzXFA6K
        rVrKloHot6s/RBP3URZz7dTM1nPj+iRTTso5fWWf+vVcapwP0P+grxcMyg+
        u1drcVaOBNX4KU+tv3wgk8RwmSd2QijhQCJBpGOeqXrZlQzsWdE/8wH7yukG
        SYc1Hhc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        //private key :私有密钥，用于解密。
        static string privateKey =
            @"<RSAKeyValue>PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
        /// <summary>
        /// Key and IV for GetUpdateScript and GetUpdateScript1. Both are Base64-decoded each time a
        /// decryptor is created, so they must hold Base64 of a key and IV length that Rijndael
        /// accepts.
        /// </summary>
        private static string threeDes_key = @"";
        private static string threeDes_iv = @"";
        /// <summary>
        /// 数据库版本
        /// </summary>
        public static string WSDBVersion = "";
        /// <summary>
        /// 软件版本号
        /// </summary>
        public static string SoftVersion = typeof(ClientManager).Assembly.GetName().Version.ToString();
        /// <summary>
        /// 本地数据库版本号
        /// </summary>
        public static string localDbVersion = "";
        /// <summary>
        /// 新数据库版本号
        /// </summary>
        public static string newDbVersion = "";
        /// <summary>
        /// 法律法规加密版本
        /// </summary>
        public static string FLFGYJVersion = "";
        /// <summary>
        /// 法律法规未加密版本
        /// </summary>
        public static string FLFGYWVersion = "";
        /// <summary>
        /// 软件到期日
        /// </summary>
        public static string EndDate = "";
        /// <summary>
        /// 软件付费状态
        /// </summary>
        private static string payState = @"0";
        /// <summary>
        /// 软件类型
        /// </summary>
        public static string SoftType = "";
        /// <summary>
        /// 许可证编号
        /// </summary>
        public static string ServiceNumber = "";
        /// <summary>
        /// 软件版本类型
        /// </summary>
        public static string SoftVersionType = "";

        /// <summary>
        /// 网络是否可用
        /// </summary>
        public static bool IsNetWorkCanUse = false;
        /// <summary>
        /// web服务地址
        /// </summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["ServiceUrl"];
        /// <summary>
        /// 未加密文件下载地址
        /// </summary>
        public static string UpdateFileUrl = ConfigurationManager.AppSettings["UpdateFileUrl"];
        /// <summary>
        /// 法律法规未加密更新地址
        /// </summary>
        public static string UpdateFLFGYWFileUrl = ConfigurationManager.AppSettings["UpdateFLFGYWFileUrl"];
        /// <summary>
        /// 法律法规加密更新地址
        /// </summary>
        public static string UpdateFLFGYJFileUrl = ConfigurationManager.AppSettings["UpdateFLFGYJFileUrl"];
        /// <summary>
        /// 加密文件下载地址
        /// </summary>
        public static string UpdateDataUrl = ConfigurationManager.AppSettings["UpdateDataUrl"];
        /// <summary>
        /// WS站点下载地址
        /// </summary>
        public static string UpdateWSUrl = ConfigurationManager.AppSettings["UpdateWSUrl"];
        /// <summary>
        /// 标题栏文字所在的文件
        /// </summary>
        public static string AppConfigPath = ConfigurationManager.AppSettings["AppConfigPath"];
        /// <summary>
        /// 系统数据库名
        /// </summary>
        public static string NYZFSYSTEMDATANAME = ConfigurationManager.AppSettings["NYZFSYSTEMDATANAME"];
        /// <summary>
        /// 下载临时文件的扩展名
        /// </summary>
        public static string TempFileType = "";
        /// <summary>
        /// 提示框标题
        /// </summary>
        public static string MsgTitle = "提示";
        /// <summary>
        /// 是否同步版
        /// </summary>
        public static bool IsCalnoRix = false;
        /// <summary>
        /// 检查软件是否付费
        /// </summary>
        public static bool IsPay
        {
            // payState starts as "0" and is assigned only by IsActivedAndCanUsed or
            // InputActiveCode from field 2 of a decrypted licence, so this stays false until one
            // of them has processed a licence carrying "1".
            get
            {
                if (payState == @"1")
                {
                    return true;
                }
                return false;
            }
        }

        #region 私钥加密解密
        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="activeCode">唯一识别码字符串</param>
        /// <returns></returns>
        public static bool VerifySignature(string activeCode)
        {
            // Checks that activeCode is a Base64 PKCS#1 v1.5 signature, under the embedded public
            // key, of the SHA-1 hash of this machine's CPU ID taken as ASCII. A signature mismatch
            // returns false, while malformed Base64 throws out of the method.
            bool result = false;
            RSACryptoServiceProvider DSA = new RSACryptoServiceProvider();
            try
            {
                DSA.FromXmlString(publicKey);
                RSAPKCS1SignatureDeformatter distfd = new
                RSAPKCS1SignatureDeformatter(DSA);
                // The deformatter expects a SHA-1 digest, so the hash computed below must also be
                // SHA-1 or every signature fails to verify.
                distfd.SetHashAlgorithm("SHA1");
                byte[] activeCode_last_byte = Convert.FromBase64String(activeCode);
                byte[] cpuID = new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(HardwareInfo.GetCpuID()));
                if (distfd.VerifySignature(cpuID, activeCode_last_byte))
                {
                    result = true;
                }
            }
            finally
            {
                // Runs whether verification succeeds or throws, so the provider is released on
                // both paths.
                if (DSA != null)
                {
                    DSA.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// 客户端使用公钥加密数据
        /// </summary>
        /// <returns></returns>
        public static string GetLocalHardwareInfo()
        {
            // The plain text is the hardware info, SoftType and today's date at midnight in the
            // current culture's format, joined with "-". Encrypt then seals it with the public
            // key, so only the private-key holder can read it.
            string str = HardwareInfo.GetHardwareInfo() + "-" + SoftType + "-" + DateTime.Now.Date.ToString();
            return Encrypt(str);
        }

        /// <summary>
        /// 客户端使用公钥加密数据
        /// </summary>
        /// <returns></returns>
        public static string GetLocalHardwareInfo(string serviceNumber)
        {
            // Same layout with serviceNumber placed between SoftType and the date;
            // OnlineUpdateToPayVersion passes the current ServiceNumber here.
            string str = HardwareInfo.GetHardwareInfo() + "-" + SoftType + "-" + serviceNumber + "-" + DateTime.Now.Date.ToString();
            return Encrypt(str);
        }

        /// <summary>
        /// ASCII-encodes str, so non-ASCII characters become '?'. It then encrypts one RSA block
        /// with PKCS#1 v1.5 padding (fOAEP false) under the public key and returns Base64. Input
        /// longer than the modulus size minus 11 bytes throws a CryptographicException.
        /// </summary>
        public static string Encrypt(string str)
        {
            RSACryptoServiceProvider rsa = null;
            string result = "";
            try
            {
                rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(publicKey);
                byte[] data = Encoding.ASCII.GetBytes(str);
                result = Convert.ToBase64String(rsa.Encrypt(data, false));
            }
            finally
            {
                if (rsa != null)
                    rsa.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Reverse of Encrypt: Base64-decodes, decrypts with the embedded private key and decodes
        /// as ASCII. There is no catch, so bad Base64 or a failed decryption reaches the caller.
        /// </summary>
        public static string Decrypt(string str)
        {
            RSACryptoServiceProvider rsa = null;
            string result = "";
            try
            {
                byte[] data = Convert.FromBase64String(str);
                rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(privateKey);
                byte[] o = rsa.Decrypt(data, false);
                result = Encoding.ASCII.GetString(o);
            }
            finally
            {
                if (rsa != null)
                    rsa.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 检查软件是否被授权以及是否到期
        /// </summary>
        /// <returns></returns>
        public static bool IsActivedAndCanUsed()
        {
            // Reads the stored licence, decrypts it and validates it. It returns true only when
            // the field count, hardware, pay state, software type and end date all pass, and shows
            // a dialog for each kind of failure.
            bool result = false;
            try
            {
                // An empty licence returns false with no message. An exception from the read, for
                // example ToString on a null scalar, is handled by the catch below.
                string activeCode = GetLicence();
                if (!string.IsNullOrEmpty(activeCode))
                {
                    RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                    try
                    {
                        rsa.FromXmlString(privateKey);
                        byte[] data = Convert.FromBase64String(activeCode);
                        // Same decryption as Decrypt, done inline with the private key.
                        string str = Encoding.ASCII.GetString(rsa.Decrypt(data, false));
                        string[] arrStr = str.ToString().Split(',');
                        // The licence must split into exactly five fields; a comma inside any
                        // field changes the count and fails this test.
                        if (arrStr.Length == 5)
                        {
                            string str1 = HardwareInfo.GetHardwareInfo();

                            // Passes only when the CPU part matches exactly and at least half of
                            // the licensed colon-separated entries are present locally.
                            if (ClientManager.CheckMACList(arrStr[0], str1))
                            {
                                // Field 2 must be "1" or "0" and field 3 must equal SoftType, so
                                // SoftType has to be assigned before this runs.
                                if ((arrStr[2] == @"1" || arrStr[2] == @"0") && arrStr[3] == ClientManager.SoftType)
                                {
                                    // These are assigned before the expiry test, so an expired
                                    // licence still updates payState and ServiceNumber; EndDate is
                                    // set only when the licence has not expired.
                                    payState = arrStr[2];
                                    ServiceNumber = arrStr[4];
                                    //验证过期时间
                                    DateTime endTime = Convert.ToDateTime(arrStr[1]);
                                    // The end date is parsed with the current culture. An end date
                                    // with no time part becomes midnight at the start of that day,
                                    // so the licence counts as expired from the first moment of
                                    // the end date itself.
                                    if (DateTime.Now > endTime)
                                    {
                                        result = false;
                                        // The update form is shown modally, and result stays false
                                        // whatever the user does in it.
                                        UpdateForm form = new UpdateForm();
                                        form.ShowDialog();
                                    }
                                    else
                                    {
                                        EndDate = arrStr[1];
                                        result = true;
                                    }
                                }
                                else
                                {
                                    result = false;
                                    // The same hardware-change message covers three failures:
                                    // wrong pay state or type, hardware mismatch and wrong field
                                    // count. The message therefore does not tell which check
                                    // failed.
                                    MessageBox.Show("当前计算机硬件发生重大改变，请与管理员联系更新授权。", "提示");
                                }
                            }
                            else
                            {
                                result = false;
                                MessageBox.Show("当前计算机硬件发生重大改变，请与管理员联系更新授权。", "提示");
                            }
                        }
                        else
                        {
                            result = false;
                            MessageBox.Show("当前计算机硬件发生重大改变，请与管理员联系更新授权。", "提示");
                        }
                    }
                    finally
                    {
                        if (rsa != null)
                            rsa.Dispose();
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Bad Base64, a failed decryption or an unparsable date all end here.
                // Application.Exit asks the message loops to close rather than stopping at once,
                // so the caller still receives false and keeps running.
                result = false;
                ShowErrorForm form = new ShowErrorForm("提示", ex);
                form.ShowDialog();
                Application.Exit();
            }
            return result;
        }

        /// <summary>
        /// 输入序列号
        /// </summary>
        /// <param name="activeCode"></param>
        /// <returns></returns>
        public static bool InputActiveCode(string activeCode, bool isToPayCall)
        {
            // Validates a code with the same rules as IsActivedAndCanUsed but throws "序列号不正确！"
            // instead of showing messages. On success the code is stored through UpdateLicence,
            // and isToPayCall true suppresses the UpdateForm for an expired code.
            bool result = false;
            try
            {
                byte[] data;
                string str;
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                try
                {
                    rsa.FromXmlString(privateKey);
                    byte[] last_data = Convert.FromBase64String(activeCode);
                    data = rsa.Decrypt(last_data, false);
                    str = Encoding.ASCII.GetString(data);
                    string[] arrStr = str.ToString().Split(',');
                    if (arrStr.Length == 5)
                    {
                        string localHardwareInfo = HardwareInfo.GetHardwareInfo();
                        // These are assigned before the checks below, so a code that is rejected
                        // by the next test still leaves its pay state and service number in these
                        // fields.
                        payState = arrStr[2];
                        ServiceNumber = arrStr[4];
                        // Any one of three conditions rejects the code: hardware mismatch, pay
                        // state other than "1" or "0", or software type different from SoftType.
                        if (!CheckMACList(arrStr[0], localHardwareInfo) || (arrStr[2] != @"1" && arrStr[2] != @"0") || arrStr[3] != SoftType)
                        {
                            throw new Exception("序列号不正确！");
                        }
                        DateTime endTime = Convert.ToDateTime(arrStr[1]);
                        // Uses <= where IsActivedAndCanUsed uses >, so the two methods agree on
                        // the boundary instant.
                        if (DateTime.Now <= endTime)
                        {
                            EndDate = arrStr[1];
                            result = true;
                            // Only a valid, unexpired code is persisted, so the next
                            // IsActivedAndCanUsed reads this code.
                            UpdateLicence(activeCode);
                        }
                        else
                        {
                            result = false;
                            // From OnlineUpdateToPayVersion (isToPayCall true) an expired code
                            // returns false silently.
                            if (!isToPayCall)
                            {
                                UpdateForm form = new UpdateForm();
                                form.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("序列号不正确！");
                    }
                }
                finally
                {
                    if (rsa != null)
                        rsa.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Decryption, parse and validation errors all reach the caller as exceptions.
                throw ex;
            }
            return result;
        }
        #endregion

        #region 更新编号读取、更新方法

        /// <summary>
        /// 更新本地数据库版本
        /// </summary>
        public static void GetLocalDBVersion()
        {
            // Reads the version from table VbGcgcFc3ZXj through DBHelper; a null result keeps the
            // previous value. On error the marker "不规范" is stored before rethrowing, and new
            // Version on that marker in CheckUpdataFileVersion would throw.
            try
            {
                object dbVersion = DBHelper.ExecuteScalar("SELECT fcEPLYg4dXV FROM VbGcgcFc3ZXj");
                if (dbVersion != null)
                {
                    localDbVersion = dbVersion.ToString();
                }
            }
            catch (Exception ex)
            {
                localDbVersion = @"不规范";
                throw ex;
            }
        }

        /// <summary>
        /// 保存新的数据库版本
        /// </summary>
        public static void SaveDbVersion()
        {
            // newDbVersion must be set first. The UPDATE has no WHERE, so every row gets the
            // value; quotes are doubled by EscapeSqlValue. localDbVersion is updated only after
            // the write returns.
            DBHelper.ExecuteNonQuery(string.Format("UPDATE VbGcgcFc3ZXj SET fcEPLYg4dXV='{0}'", EscapeSqlValue(newDbVersion)));
            localDbVersion = newDbVersion;
        }

        #region WS数据库版本号
        /// <summary>
        /// 获取WS数据库版本
        /// </summary>
        /// <returns></returns>
        public static bool GetWSDBVersion()
        {
            try
            {
                // Reads through NHDBHelper; any failure, including ToString on a null result,
                // returns false and leaves WSDBVersion unchanged.
                WSDBVersion = NHDBHelper.ExecuteScalar("SELECT top 1 fcEPLYg4dXV FROM VbGcgcFc3ZXj").ToString();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取WS法律法规加密的版本
        /// </summary>
        /// <returns></returns>
        public static void GetFLFGYJVersion()
        {
            try
            {
                object dbVersion = NHDBHelper.ExecuteScalar("SELECT top 1 fcEPLYg4dXV FROM FLFGYJ where xgmzjI6=1");
                if (dbVersion != null)
                {
                    FLFGYJVersion = dbVersion.ToString();
                }
                else
                {                    
                    FLFGYJVersion = @"0.0.0.0";
                }
            }
            catch
            {
                FLFGYJVersion = @"0.0.0.0";
            }
        }

        /// <summary>
        /// 获取WS法律法规未加密的版本
        /// </summary>
        /// <returns></returns>
        public static void GetFLFGYWVersion()
        {
            try
            {
                object dbVersion = NHDBHelper.ExecuteScalar("SELECT top 1 fcEPLYg4dXV FROM FLFGYW where xgmzjI6=1");
                if (dbVersion != null)
                {
                    FLFGYWVersion = dbVersion.ToString();
                }
                else
                {
                    FLFGYWVersion = @"0.0.0.0";
                }
            }
            catch
            {
                FLFGYWVersion = @"0.0.0.0";
            }
        }

        /// <summary>
        /// 保存WS数据的库版本
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveWSDBVersion(string newVersion)
        {
            // Updates every row of VbGcgcFc3ZXj; if the write throws, WSDBVersion keeps its old
            // value.
            NHDBHelper.ExecuteNonQuery(string.Format("UPDATE VbGcgcFc3ZXj SET fcEPLYg4dXV='{0}'", EscapeSqlValue(newVersion)));
            WSDBVersion = newVersion;
        }

        /// <summary>
        /// 保存WS法律法规加密数据的库版本
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveFLFGYJVersion(string newVersion)
        {
            // Updates every row of FLFGYJ, then mirrors the value into FLFGYJVersion.
            NHDBHelper.ExecuteNonQuery(string.Format("UPDATE FLFGYJ SET fcEPLYg4dXV='{0}'", EscapeSqlValue(newVersion)));
            FLFGYJVersion = newVersion;
        }

        /// <summary>
        /// 保存WS法律法规未加密数据的库版本
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveFLFGYWVersion(string newVersion)
        {
            // Updates every row of FLFGYW, then mirrors the value into FLFGYWVersion.
            NHDBHelper.ExecuteNonQuery(string.Format("UPDATE FLFGYW SET fcEPLYg4dXV='{0}'", EscapeSqlValue(newVersion)));
            FLFGYWVersion = newVersion;
        }
        #endregion
        #endregion

        #region 更新方法

        /// <summary>
        /// 检验升级目录下版本信息文件中的版本号是否符合规定
        /// 返回数据为升级的版本编号
        /// </summary>
        /// <param name="filePach">升级文件完整路径</param>
        /// <returns></returns>
        public static string CheckUpdataFileVersion(string filePach)
        {
            string fileStrBase64 = "";
            if (new Version(localDbVersion) < new Version(@"19.3.200.5"))
            {
                fileStrBase64 = GetUpdateScript1(filePach);
            }
            else
            {
                fileStrBase64 = GetUpdateScript(filePach);
            }
            return fileStrBase64.Substring(0, fileStrBase64.IndexOf(';'));
        }

        /// <summary>
        /// 读取更新文件包中的内容
        /// </summary>
        /// <param name="filePach"></param>
        /// <returns></returns>
        public static string GetUpdateScript(string filePach)
        {
            string str = "";
            // The decryptor is built before the existence check, so a bad key or IV throws even
            // when the file is missing; a missing file returns "". Rijndael.Create defaults to CBC
            // mode with PKCS7 padding. The file holds Base64 text, and the plaintext is decoded as
            // UTF-16LE (Encoding.Unicode).
            ICryptoTransform desDecrypt = Rijndael.Create().CreateDecryptor(Convert.FromBase64String(threeDes_key), Convert.FromBase64String(threeDes_iv));
            if(File.Exists(filePach))
            {
                using (StreamReader sr = new StreamReader(filePach))
                {
                    byte[] base64 = Convert.FromBase64String(sr.ReadToEnd());
                    byte[] outFileByte = desDecrypt.TransformFinalBlock(base64, 0, base64.Length);
                    str = Encoding.Unicode.GetString(outFileByte);
                    desDecrypt.Dispose();
                }
            }
            return str;
        }

        /// <summary>
        /// 读取更新文件包中的内容
        /// </summary>
        /// <param name="filePach"></param>
        /// <returns></returns>
        public static string GetUpdateScript1(string filePach)
        {
            string str = "";
            // Same decryption as GetUpdateScript, except that the file holds the raw ciphertext
            // bytes rather than Base64 text.
            ICryptoTransform desDecrypt = Rijndael.Create().CreateDecryptor(Convert.FromBase64String(threeDes_key), Convert.FromBase64String(threeDes_iv));
            if (File.Exists(filePach))
            {
                using (FileStream fs = new FileStream(filePach, FileMode.Open))
                {
                    byte[] fileByte = new byte[fs.Length];
                    // Sizes the buffer from fs.Length and reads in one call; the int cast limits
                    // this path to files under 2 GB.
                    fs.Read(fileByte, 0, (int)fs.Length);
                    byte[] outFileByte = desDecrypt.TransformFinalBlock(fileByte, 0, fileByte.Length);
                    str = Encoding.Unicode.GetString(outFileByte);
                    desDecrypt.Dispose();
                }
            }
            return str;
        }
        #endregion

        #region 激活处理

        /// <summary>
        /// 联网激活升级软件
        /// </summary>
        /// <returns></returns>
        public static bool OnlineActive()
        {
            // Opens a WCF channel to ServiceUrl with security mode None and sends the encrypted
            // hardware info to RegisterClient. The reply is either a fixed notice, which is shown
            // and leaves result false, or an activation code, which InputActiveCode validates and
            // stores. Exceptions propagate.
            bool result = false;
            try
            {
                System.ServiceModel.WSHttpBinding wSHttpBinding = new System.ServiceModel.WSHttpBinding();
                wSHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.None;
                wSHttpBinding.Security.Message.ClientCredentialType = System.ServiceModel.MessageCredentialType.UserName;
                System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(ServiceUrl);
                NYZFProxy.PCServiceClient proxy = new NYZFProxy.PCServiceClient(wSHttpBinding, ea);
                string str = GetLocalHardwareInfo();
                string activeCode = proxy.RegisterClient(str);
                proxy.Close();
                // The notice is matched exactly. Any other wording goes to InputActiveCode, where
                // Base64 decoding of plain text throws.
                if (activeCode == "新用户已上报！可保持联网极至登陆审批！")
                {
                    MessageBox.Show(activeCode, "提示");
                }
                else
                {
                    result = InputActiveCode(activeCode, false);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 联网升级为付费版本
        /// </summary>
        /// <returns></returns>
        public static bool OnlineUpdateToPayVersion()
        {
            // Sends hardware info plus the current ServiceNumber, so an earlier activation must
            // have set it. Two fixed notices are shown with XtraMessageBox and leave result false;
            // any other reply is validated with isToPayCall true.
            bool result = false;
            try
            {
                System.ServiceModel.WSHttpBinding wSHttpBinding = new System.ServiceModel.WSHttpBinding();
                wSHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.None;
                System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(ServiceUrl);
                NYZFProxy.PCServiceClient proxy = new NYZFProxy.PCServiceClient(wSHttpBinding, ea);
                string str = GetLocalHardwareInfo(ClientManager.ServiceNumber);
                string activeCode = proxy.UpdateClientToPayVersion(str);
                proxy.Close();
                if (activeCode == "操作完成！")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(activeCode, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (activeCode == "授权更新时间 范围：2018-06-20ijijijiji 到 2019-02-20")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(activeCode, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    result = InputActiveCode(activeCode, true);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 辅助方法
        /// <summary>
        /// 获取授权码
        /// </summary>
        /// <returns></returns>
        public static string GetLicence()
        {
            // Reads the first row of ywJNyqAzk7; if NHDBHelper.ExecuteScalar returns null,
            // ToString throws NullReferenceException.
            return NHDBHelper.ExecuteScalar("SELECT TOP 1 fcEPLYg4dXV FROM ywJNyqAzk7").ToString();
        }

        /// <summary>
        /// 更新许可证信息
        /// </summary>
        /// <param name="privateKey"></param>
        public static void UpdateLicence(string privateKey)
        {
            // The argument is the licence code. The UPDATE has no WHERE and inserts nothing, so
            // the table must already hold a row or GetLicence finds no code afterwards.
            NHDBHelper.ExecuteNonQuery(string.Format("UPDATE ywJNyqAzk7 SET fcEPLYg4dXV='{0}'", EscapeSqlValue(privateKey)));
        }

        /// <summary>
        /// 保存注册码
        /// </summary>
        /// <param name="registerCode"></param>
        public static void SaveRegisterCode(string registerCode)
        {
            // Stores the code through UpdateLicence without validating it.
            UpdateLicence(registerCode);
        }

        /// <summary>
        /// 连接web服务，检查网络是否可用
        /// </summary>
        /// <returns></returns>
        public static bool ConnectService()
        {
            // Caches the probe result in IsNetWorkCanUse for other code to read.
            IsNetWorkCanUse = CanConnect(ServiceUrl);
            return IsNetWorkCanUse;
        }

        /// <summary>
        /// 检查更新服务器是否可用
        /// </summary>
        /// <returns></returns>
        public static bool CheckUpdateS()
        {
            // Probes only the host and port of UpdateFileUrl.
            return CanConnect(UpdateFileUrl);
        }

        /// <summary>
        /// 地址所在的主机端口能否连接
        /// </summary>
        private static bool CanConnect(string url)
        {
            try
            {
                // A null or relative url throws here and returns false. Uri.Port supplies the
                // scheme default when none is given, for example 80 for http.
                Uri uri = new Uri(url);
                using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
                {
                    // Waits up to 3000 ms for the TCP connect; a timeout returns false and
                    // disposing the client abandons the attempt. A refused connection surfaces
                    // from Wait as an exception and also returns false. Only port reachability is
                    // tested, not the service itself.
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes, so a'b becomes a''b. Null passes through as null, which
            // string.Format renders as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 检查字符串列表
        /// </summary>
        /// <param name="activeCodeHardwareInfo"></param>
        /// <param name="localHardwareInfo"></param>
        /// <returns></returns>
        public static bool CheckMACList(string activeCodeHardwareInfo, string localHardwareInfo)
        {
            bool result_CPUID = false;
            bool result_DISK = false;
            //授权文件mac-lc，
            int flagIndex1 = activeCodeHardwareInfo.LastIndexOf('-');
            string infoCPUID = activeCodeHardwareInfo.Substring(0, flagIndex1);
            string MACID = activeCodeHardwareInfo.Substring(flagIndex1 + 1);
            //本机mac-lc
            int flagIndex2 = localHardwareInfo.LastIndexOf('-');
            string localinfoCPUID = localHardwareInfo.Substring(0, flagIndex2);
            string localMACID = localHardwareInfo.Substring(flagIndex2 + 1);

            string[] infoArr = MACID.Split(':');
            string[] localinfoArr = localMACID.Split(':');
            int n = 0;
            // Every equal pair is counted, so duplicate entries can push n past infoArr.Length.
            foreach (string info in infoArr)
            {
                foreach (string temp in localinfoArr)
                {
                    if (info == temp)
                    {
                        n++;
                    }
                }
            }
            // The double division keeps partial matches from rounding to 0. For example, licensed
            // "A:B:C:D" against local "A:C:E" gives n=2 and 2/4=0.5, which passes.
            if ((n / Convert.ToDouble(infoArr.Length) >= 0.5))
            {
                result_DISK = true;
            }
            // The CPU part must match exactly, case-sensitively.
            if (infoCPUID == localinfoCPUID)
            {
                result_CPUID = true;
            }
            if (result_CPUID && result_DISK)
                return true;
            return false;
        }

        /// <summary>
        /// 获取更新信息
        /// </summary>
        /// <returns></returns>
        public static string GetUpdateInfo()
        {            
            // Reads UpdateTime from table CVyGbVJBzML1 in the SQL CE database at
            // DBHelper.connectionString. The loop keeps the last row's value, no rows returns "",
            // and any failure returns today's date as a string.
            System.Data.SqlServerCe.SqlCeConnection con = null;
            System.Data.SqlServerCe.SqlCeDataReader dr = null;
            string dateStr = "";
            try
            {
                con = new System.Data.SqlServerCe.SqlCeConnection(DBHelper.connectionString);
                System.Data.SqlServerCe.SqlCeCommand cmd = con.CreateCommand();
                    cmd.CommandText = "SELECT UpdateTime FROM CVyGbVJBzML1";
                    con.Open();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                    dateStr = dr.GetString(0);
                }
            }
            catch (Exception)
            {
                dateStr = DateTime.Now.Date.ToString();
            }
            finally
            {
                // The reader and the connection are closed only when the connection reached the
                // Open state.
                if (con != null && con.State == System.Data.ConnectionState.Open)
                {
                    if (dr != null)
                        dr.Close();
                    con.Close();
                }
            }
            return dateStr;

        }

        /// <summary>
        /// 保存更新信息
        /// </summary>
        public static void SaveUpdateInfo()
        {
            // Writes today's date with the same default DateTime formatting that GetUpdateInfo
            // uses as its fallback, and updates every row of CVyGbVJBzML1.
            DBHelper.ExecuteNonQuery(string.Format("UPDATE CVyGbVJBzML1 SET UpdateTime='{0}'", DateTime.Now.Date));
        }
        #endregion
    }
}
