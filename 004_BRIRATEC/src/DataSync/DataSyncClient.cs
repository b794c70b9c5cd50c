/*
 * Moves data between this client and two WCF services over net.tcp: one that accepts uploaded
 * files and one that supplies and accepts records. Unit information and users are pulled from the
 * server into the local database through NHDBHelper, and check objects are fetched page by page
 * and written to an Excel file. Records that were changed locally are pushed back by
 * UploadModifiedObjects, which loads each listed record, uploads it, sends its attachment and
 * temporary files through SendModelUpdateValue, and then removes the pending entry. The
 * constructor must run first: it builds both channels and the serviceKey that almost every service
 * call sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NYZFModel;
using System.Data;
using System.Reflection;
using System.IO;
using BRIRATEC.Common;
using NYZFIService;
using System.ServiceModel;
using System.Windows.Forms;
using Aspose.Cells;

namespace DataSync
{
    /// <summary>
    /// 数据交互帮助类（将数据通过WCF传入和取出数据）
    /// </summary>
    internal class DataSyncClient
    {
        /// <summary>
        /// Shared by every public sync method, which shows it at the start and hides it in finally,
        /// so it closes even when a service call throws.
        /// </summary>
        private BRIRATEC.LoadingForm loadingForm = new BRIRATEC.LoadingForm();
        private ChannelFactory<ISFileServcie> fileChannelfactory;
        /// <summary>
        /// Channel created from fileChannelfactory, kept as object and cast to ISFileServcie
        /// wherever it is used.
        /// </summary>
        private object fileServices;
        private ChannelFactory<IUploadService> uploadChannelfactory;
        /// <summary>
        /// Upload service channel, kept as object and cast to IUploadService at each call.
        /// </summary>
        private object objService;
        private object endpointAddress;
        private object uploadEndpointAddress;
        /// <summary>
        /// Identifies this client to the services; it is built once in the constructor and passed
        /// as the first argument of most calls.
        /// </summary>
        private string serviceKey;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataSyncClient()
        {
            // One binding object is configured here and then passed to both channel factories, so
            // both services use the same limits and timeouts.
            NetTcpBinding netBinding = new NetTcpBinding();
            this.endpointAddress = new EndpointAddress(string.Format("net.tcp://{0}/FileService.svc", System.Configuration.ConfigurationManager.AppSettings["FileServiceServer"]));
            this.uploadEndpointAddress = new EndpointAddress(string.Format("net.tcp://{0}/UploadService.svc", System.Configuration.ConfigurationManager.AppSettings["UploadServiceServer"]));
            netBinding.Security.Mode = SecurityMode.None;
            // Ten-minute receive and send timeouts leave room for slow transfers of whole files
            // and long lists.
            netBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            netBinding.SendTimeout = new TimeSpan(0, 10, 0);
            // The size and quota limits are raised to Int32.MaxValue because SendModelUpdateValue
            // sends each file as a single byte array, and lists arrive in one message.
            netBinding.MaxReceivedMessageSize = Int32.MaxValue;
            netBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            netBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            netBinding.MaxBufferPoolSize = Int32.MaxValue;
            netBinding.MaxBufferSize = Int32.MaxValue;

            this.fileChannelfactory = new ChannelFactory<ISFileServcie>(netBinding);
            this.fileServices = fileChannelfactory.CreateChannel(endpointAddress as EndpointAddress);
            this.uploadChannelfactory = new ChannelFactory<IUploadService>(netBinding);
            // Applied to the upload endpoint before CreateChannel is called on that factory; the
            // file factory does not receive it.
            BRIRATEC.Sync.CloudKnownTypes.Apply(this.uploadChannelfactory.Endpoint);
            this.objService = uploadChannelfactory.CreateChannel(uploadEndpointAddress as EndpointAddress);

            this.serviceKey = "";
            // Joins the unit ID and the service number with an underscore, so DWID "12" with
            // ServiceNumber "3" gives "12_3". The value is read only once, so a DWInfo that
            // SyncCompanyInfo replaces later does not change the key of this instance.
            this.serviceKey = string.Concat(BRIRATEC.Public.SysPublicObj.DWInfo.DWID, "_", ClientManager.ServiceNumber);
        }
        /// <summary>
        /// 检查网络是否通畅
        /// </summary>
        /// <returns></returns>
        public bool CheckNetwork()
        {
            try
            {
                // Only the exact reply "true" counts as reachable, and any other string gives
                // false. A communication failure raises an exception to the caller instead of
                // returning false.
                if (((IUploadService)objService).CheckNet(this.serviceKey) == "true")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// 同步单位信息
        /// </summary>
        public void SyncCompanyInfo()
        {
            try 
            {
                this.loadingForm.Show();
                //从服务器获取单位信息，如果存在则保存到本地
                UnitInfo dwXX=((IUploadService)objService).GetDWXX(ClientManager.ServiceNumber) as UnitInfo;
                if(dwXX!=null)
                {
                    IList<UnitInfo> dwxxList=BRIRATEC.NHDBHelper.GetAll<UnitInfo>();
                    UnitInfo bdwxx;
                    // Only the first local UnitInfo row is updated; when the table is empty, a new
                    // row is created from the server values.
                    if (dwxxList != null && dwxxList.Count > 0)
                    {
                        bdwxx = dwxxList[0];
                    }
                    else
                    {
                        bdwxx=new UnitInfo();
                    }

                    bdwxx.CFJGJC = dwXX.CFJGJC;
                    bdwxx.CZ = dwXX.CZ;
                    bdwxx.DH = dwXX.DH;
                    // The server record's ID is stored as the local DWID.
                    bdwxx.DWID = dwXX.ID;
                    bdwxx.DWMC = dwXX.DWMC;
                    bdwxx.DZ = dwXX.DZ;
                    bdwxx.EMAIL = dwXX.EMAIL;
                    bdwxx.LXR = dwXX.LXR;
                    bdwxx.QZ1 = dwXX.QZ1;
                    bdwxx.QZ2 = dwXX.QZ2;
                    bdwxx.XZQHJC = dwXX.XZQHJC;
                    bdwxx.YB = dwXX.YB;
                    BRIRATEC.NHDBHelper.SaveOrUpdate<UnitInfo>(bdwxx);
                    // The table is read again after the save, and its first row becomes
                    // SysPublicObj.DWInfo, so the rest of the program sees the values just stored.
                    IList<UnitInfo> dwxxList2 = BRIRATEC.NHDBHelper.GetAll<UnitInfo>();
                    if (dwxxList2.Count > 0)
                    {
                        BRIRATEC.Public.SysPublicObj.DWInfo = dwxxList2[0];
                    }
                }
                

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }
        /// <summary>
        /// 同步用户信息
        /// </summary>
        public void SyncUsers()
        {
            try 
            {
                this.loadingForm.Show();
                IList<DWUser> usersList = ((IUploadService)objService).GetUsers(this.serviceKey);

                // The local user table is replaced only when the server returns at least one user.
                // A null or empty list leaves the existing users in place.
                if (usersList != null && usersList.Count > 0)
                {
                    // Every local row is removed before the server list is written, so users that
                    // no longer exist on the server do not remain locally.
                    string deleteUser = "delete from USERS ";
                    BRIRATEC.NHDBHelper.ExecuteNonQuery(deleteUser);
                    foreach (var user in usersList)
                    {
                        User newUser = new User();
                        newUser.DH = user.SJHM;
                        newUser.DWID = user.DWID;
                        newUser.ID = user.ID;
                        // The server's boolean flag is stored locally as 1 or 0.
                        newUser.IsActive = user.IsActive ? 1 : 0;
                        newUser.Password = user.Password;
                        newUser.UserName = user.Name;
                        newUser.ZJH = user.ZFZJH;
                        BRIRATEC.NHDBHelper.SaveOrUpdate<User>(newUser);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }
        /// <summary>
        /// 导出检查对象到Excel
        /// </summary>
        public void ExportCheckObjectsToExcel() 
        {
            try
            {
                this.loadingForm.Show();
                // The file name is fixed and sits in the program folder, so each export that finds
                // data replaces the previous file.
                string tempPath = System.Windows.Forms.Application.StartupPath + @"\检查对象信息.xls";
                Workbook workbook = null;
                Worksheet worksheet = null;

                workbook = new Workbook();
                worksheet = workbook.Worksheets[0];

                // Row 0 holds the headers, which is why data rows start at rowCount = 1.
                worksheet.Cells[0, 0].PutValue("对象类别");
                worksheet.Cells[0, 1].PutValue("检查员序号");
                worksheet.Cells[0, 2].PutValue("检查对象名称");
                worksheet.Cells[0, 3].PutValue("检查单位编号");
                worksheet.Cells[0, 4].PutValue("用户名");
                worksheet.Cells[0, 5].PutValue("检查员姓名");
                worksheet.Cells[0, 6].PutValue("电话（移动电话）");

                worksheet.Cells[0, 7].PutValue("用户密码");
                worksheet.Cells[0, 8].PutValue("单位编号");
                worksheet.Cells[0, 9].PutValue("单位名称");
                worksheet.Cells[0, 10].PutValue("警号");
                worksheet.Cells[0, 11].PutValue("联系人");
                worksheet.Cells[0, 12].PutValue("联系人部门");
                bool isExists = false;
                int page = 0;
                int rowCount = 1;
                // Pages are requested from 0 upward until the server returns null or an empty
                // list. Rows are numbered across pages, so a page 0 with 50 items fills rows 1 to
                // 50 and page 1 starts at row 51.
                while (true)
                {
                    IList<CheckObject> checkObjectList = ((IUploadService)objService).GetCheckObject(this.serviceKey, page);
                    if (checkObjectList == null || checkObjectList.Count == 0)
                    {
                        break;
                    }
                    // Records that at least one page held data, which decides below whether a file
                    // is written.
                    isExists = true;
                    foreach (CheckObject cbject in checkObjectList)
                    {
                        worksheet.Cells[rowCount, 0].PutValue(cbject.DXLB);
                        worksheet.Cells[rowCount, 1].PutValue(cbject.JYFW);
                        worksheet.Cells[rowCount, 2].PutValue(cbject.QYMDMC);
                        worksheet.Cells[rowCount, 3].PutValue(cbject.FRFZR);
                        worksheet.Cells[rowCount, 4].PutValue(cbject.XB);
                        worksheet.Cells[rowCount, 5].PutValue(cbject.SFZ);
                        worksheet.Cells[rowCount, 6].PutValue(cbject.DH);
                        worksheet.Cells[rowCount, 7].PutValue(cbject.CZ);
                        worksheet.Cells[rowCount, 8].PutValue(cbject.DZ);
                        worksheet.Cells[rowCount, 9].PutValue(cbject.YB);
                        worksheet.Cells[rowCount, 11].PutValue(cbject.GPS);
                        worksheet.Cells[rowCount, 12].PutValue(cbject.LXR);
                        rowCount += 1;
                    }
                    page++;
                }

                // When no records came back, no file is saved and any file from an earlier export
                // stays as it was. The Excel97To2003 format matches the .xls extension in
                // tempPath.
                if (isExists)
                {
                    worksheet.AutoFitColumns();
                    workbook.Save(tempPath, SaveFormat.Excel97To2003);
                    this.loadingForm.Hide();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }
        /// <summary>
        /// 上传已修改的数据
        /// </summary>
        public void UploadModifiedObjects()
        {
            try
            {
                this.loadingForm.Show();
                // When the check fails, nothing is uploaded and all ModifiedObject entries remain
                // for a later call.
                if (CheckNetwork())
                {
                    //获取已经修改的数据记录
                    IList<ModifiedObject> modifiedObjectList = BRIRATEC.NHDBHelper.GetAll<ModifiedObject>();
                    foreach (var modifiedObject in modifiedObjectList)
                    {
                        // Each pending entry stores only a model name and an ID, and the full
                        // record is loaded from the local database using those two values.
                        object oModel = BRIRATEC.NHDBHelper.GetObjectByID(modifiedObject.ModelName, modifiedObject.ModelID);
                        // The files are sent and the pending entry is deleted only after the
                        // server replies "true". Any other reply keeps the entry for the next run,
                        // and an exception thrown while sending files also leaves it in place.
                        if (((IUploadService)this.objService).UploadObject(this.serviceKey, oModel) == "true")
                        {
                            this.UpdateModelItem(oModel);
                            this.UpdateModelRecord(oModel);
                            BRIRATEC.NHDBHelper.Delete<ModifiedObject>(modifiedObject);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        /// <summary>
        /// Chooses the attachment property names from the record's runtime type name and sends each
        /// file from the UploadFiles folder. Type names that are not listed send nothing.
        /// GetProperty returns null for a missing property, and GetValue then throws.
        /// </summary>
        private void UpdateModelItem(object obj)
        {
            string modelName = string.Empty;
            string fileName = "";
            try
            {
                modelName = obj.GetType().Name;
                switch (modelName)
                {
                    case "Checks":
                        // The Checks type has three attachment properties, and each is sent
                        // separately. A null value still produces a path, which
                        // SendModelUpdateValue then finds missing and skips.
                        fileName = obj.GetType().GetProperty("File1").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        fileName = obj.GetType().GetProperty("File2").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        fileName = obj.GetType().GetProperty("File3").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "Model1":
                        fileName = obj.GetType().GetProperty("File4").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "ViewPublish":
                        fileName = obj.GetType().GetProperty("File5").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "CheckLabel":
                        fileName = obj.GetType().GetProperty("File6").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "User":
                        fileName = obj.GetType().GetProperty("File7").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "API_Task":
                        fileName = obj.GetType().GetProperty("File5").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "Rectify":
                        fileName = obj.GetType().GetProperty("File8").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "Model2":
                        fileName = obj.GetType().GetProperty("File9").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        fileName = obj.GetType().GetProperty("File10").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "DWXX":
                        fileName = obj.GetType().GetProperty("File11").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "Model3":
                        fileName = obj.GetType().GetProperty("File11").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", modelName, fileName);
                        break;
                    case "Publish":
                        fileName = obj.GetType().GetProperty("File12").GetValue(obj, null) as string;
                        // For Publish, "PublishFile" replaces the type name in both the local path
                        // prefix and the upload call.
                        SendModelUpdateValue("UploadFiles", "PublishFile", fileName);
                        fileName = obj.GetType().GetProperty("File13").GetValue(obj, null) as string;
                        SendModelUpdateValue("UploadFiles", "PublishFile", fileName);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the record's temporary file, named "&lt;ID&gt;.temp", from the UploadTemporary
        /// folder. For example, a Checks record with ID "A1" sends UploadTemporary\Checks_A1.temp.
        /// </summary>
        private void UpdateModelRecord(object obj)
        {
            string modelID = string.Empty;
            try
            {
                string modelName = obj.GetType().Name;
                // The as cast gives null when ID is not a string, which makes the file name just
                // ".temp".
                modelID = obj.GetType().GetProperty("ID").GetValue(obj, null) as string;
                if (modelName == "ViewPublish")
                {
                    // ViewPublish records store their temporary files under the PublishRecord
                    // prefix instead of their type name.
                    modelName = "PublishRecord";
                }
                SendModelUpdateValue("UploadTemporary", modelName, modelID + ".temp");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads StartupPath\folder\modelName_fileName and uploads its bytes under the same folder,
        /// model name and file name. A missing file or an empty file is skipped without error. For
        /// example, ("UploadFiles", "User", "a.jpg") reads UploadFiles\User_a.jpg.
        /// </summary>
        private void SendModelUpdateValue(string folder, string modelName, string fileName) 
        {
            Byte[] fileValue;
            try
            {
                string tempPath = string.Format("{0}\\{1}\\{2}_{3}", Application.StartupPath, folder, modelName, fileName);
                if(File.Exists(tempPath))
                {
                    using (FileStream file = new FileStream(tempPath, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is copied into memory and sent as one array, which
                        // depends on the raised message limits of the shared binding.
                        MemoryStream ms = new MemoryStream();
                        file.CopyTo(ms);
                        fileValue = ms.ToArray();
                        ms.Close();
                        if (fileValue.Length > 0)
                        {
                            ((ISFileServcie)this.fileServices).UploadFile(this.serviceKey, folder, modelName, fileName, fileValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取信息公开列表
        /// </summary>
        /// <returns></returns>
        public IList<Publish> GetPublishList2(int page)
        {
            try
            {
                // The page number is passed unchanged together with serviceKey, and the list comes
                // straight from the server.
                return ((IUploadService)objService).GetPublishList(this.serviceKey, page);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 加载信息公开详细列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public Publish GetPublish2(string obj)
        {
            try
            {
                // The string argument is sent unchanged with serviceKey, and the result is cast to
                // Publish. Any other returned type makes the cast throw.
                return (Publish)((IUploadService)objService).GetPublish(this.serviceKey, obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
