/*
 * Binds one field of a document business object to a DCSoft WriterControl and to stored
 * sub-template records. Callers set FlowCode, MenuCode, FieldName, docObj and writerControl before
 * any method runs. Each method reaches docObj's property named FieldName by reflection, and finds
 * template records through NHDBHelper with WSFL, WSMC and FieldName keys, adding IsSys for the
 * system template. Content moves both ways as Base64 text of the XML the control saves and loads.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using NYZFModel;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using System.Collections;

namespace BRIRATEC.Template.SubTemplate.Event
{
    /// <summary>
    /// 文书事件的基类
    /// </summary>
    public class WSEventBase
    {
        /// <summary>
        /// 文书类
        /// </summary>
        public string FlowCode = "";
        /// <summary>
        /// 文书名称
        /// </summary>
        public string MenuCode = "";
        /// <summary>
        /// 域名称
        /// </summary>
        public string FieldName = "";

        /// <summary>
        /// 文书业务对象（按名读取其成员）
        /// </summary>
        public dynamic docObj = null;

        /// <summary>
        /// 文书设计控件
        /// </summary>
        public WriterControl writerControl = null;

        /// <summary>
        /// 文书双击响应事件
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="args"></param>
        public virtual void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args) { }
        
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public virtual bool Init()
        {
            // FieldName must name a public property of docObj's runtime type; a non-string value
            // becomes null through as string and falls to the template branch.
            var fieldContent = docObj.GetType().GetProperty(FieldName).GetValue(docObj, null) as string;
            if (string.IsNullOrEmpty(fieldContent))
            {
                //获取关联的子模板
                Hashtable ht = new Hashtable();
                ht.Add("WSFL", FlowCode);
                ht.Add("WSMC", MenuCode);
                ht.Add("FieldName", FieldName);
                // A matching record must exist, since MBTextC is read from it directly; MBTextC
                // holds the template as Base64 XML.
                var subTemplate = NHDBHelper.GetOneByProperty<NYZFModel.SubTemplate>(ht);
                writerControl.LoadDocument(new MemoryStream(Convert.FromBase64String(subTemplate.MBTextC)), "xml");
                // false tells the caller the control shows the template rather than content saved
                // in the record.
                return false;
            }
            else
            {
                writerControl.LoadDocument(new MemoryStream(Convert.FromBase64String(fieldContent)), "xml");
                return true;
            }
        }
        /// <summary>
        /// 保存到业务记录表
        /// </summary>
        public virtual void Save()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8))
                {
                    // The control writes its document as XML into sw; Flush pushes buffered
                    // characters into ms before ToArray, otherwise the Base64 text could be cut
                    // short.
                    writerControl.ExecuteCommand("SaveFile", false, sw);
                    sw.Flush();
                    string content = "";

                    // Base64 of these UTF-8 bytes is the same form Init decodes, so a later Init
                    // reloads exactly this document.
                    content = Convert.ToBase64String(ms.ToArray());
                    //这里获取的修改后的值，在文书模块中保存需要自己获取
                    docObj.GetType().GetProperty(FieldName).SetValue(docObj, content, null);
                    // Only docObj is changed here; nothing is written to the database.
                    BRIRATEC.Common.PublicObj.ShowMsg("已保存！");
                }
            }
        }
        /// <summary>
        /// 重新加载子模板到文书视图
        /// </summary>
        public virtual void ReLoad()
        {
            // Init's result is ignored: whatever it loads is then replaced by the matching
            // sub-template, so the control ends up showing MBTextC.
            Init();
            Hashtable ht = new Hashtable();
            ht.Add("WSFL", FlowCode);
            ht.Add("WSMC", MenuCode);
            ht.Add("FieldName", FieldName);
            var subTemplate = NHDBHelper.GetOneByProperty<NYZFModel.SubTemplate>(ht);
            writerControl.LoadDocument(new MemoryStream(Convert.FromBase64String(subTemplate.MBTextC)), "xml");
            BRIRATEC.Common.PublicObj.ShowMsg("非本文书！");
        }
        /// <summary>
        /// 保存为模板
        /// </summary>
        public virtual void SaveAsTemplate()
        {
            Hashtable ht = new Hashtable();
            ht.Add("WSFL", FlowCode);
            ht.Add("WSMC", MenuCode);
            ht.Add("FieldName", FieldName);
            // IsSys narrows the lookup to the system template record, which is the one overwritten
            // below.
            ht.Add("IsSys", true);
            var subTemplate = NHDBHelper.GetOneByProperty<NYZFModel.SubTemplate>(ht);
            string hex = "";
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8))
                {
                    writerControl.ExecuteCommand("SaveFile", false, sw);
                    sw.Flush();
                    hex = Convert.ToBase64String(ms.ToArray());
                    // The same Base64 text goes into docObj's field and, below, into the
                    // template's MBTextC.
                    docObj.GetType().GetProperty(FieldName).SetValue(docObj, hex, null);
                }
            }

            // Created and modified fields are both set to the current user and time on every save,
            // even when the record already exists.
            subTemplate.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
            subTemplate.CreatedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
            subTemplate.CreatedDate = DateTime.Now;
            subTemplate.ModifiedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
            subTemplate.ModifiedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
            subTemplate.ModifiedDate = DateTime.Now;
            subTemplate.MBTextC = hex;
            NHDBHelper.SaveOrUpdate(subTemplate);
            BRIRATEC.Common.PublicObj.ShowMsg("保存成功！");
        }
        /// <summary>
        /// 重新加载系统自带模板
        /// </summary>
        public virtual void ReloadSysTemplate()
        {
            Hashtable ht = new Hashtable();
            ht.Add("WSFL", FlowCode);
            ht.Add("WSMC", MenuCode);
            ht.Add("FieldName", FieldName);
            ht.Add("IsSys", true);
            var subTemplate = NHDBHelper.GetOneByProperty<NYZFModel.SubTemplate>(ht);
            // MBText is copied over MBTextC and persisted, which discards any template stored
            // earlier by SaveAsTemplate.
            string text = subTemplate.MBText;
            subTemplate.MBTextC = text;
            NHDBHelper.SaveOrUpdate(subTemplate);
            writerControl.LoadDocument(new MemoryStream(Convert.FromBase64String(text)), "xml");
            // Init reloads from the record's field when it is non-empty and then returns true; the
            // restored template is loaded again over that document.
            if (Init())
            {
                writerControl.LoadDocument(new MemoryStream(Convert.FromBase64String(text)), "xml");
            }
            BRIRATEC.Common.PublicObj.ShowMsg("无相应模板记录！");
        }
    }
}
