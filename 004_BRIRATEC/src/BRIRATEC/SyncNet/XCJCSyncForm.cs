/*
 * A WinForms dialog that, once loaded, runs a worker thread to reconcile local on-site inspection
 * records with a remote service and writes progress lines into a multiline text box. For each
 * dictionary key, the local header, its party, its products and its documents are each checked
 * against the cloud by ID and Version. A null reply leads to an upload of the local copy, and any
 * other reply is saved over the local one. A second pass asks the service for header IDs in the
 * dt1–dt2 range, removes those already held locally, and downloads each remaining record with its
 * related rows. Every text write from the worker goes through SetTextInvoke, because the sync runs
 * off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRIRATEC.Public;
using System.Threading;
using NYZFModel;
namespace BRIRATEC.SyncNet
{
    /// <summary>
    ///  现场检查信息数据同步
    /// </summary>
    public class XCJCSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegate wrapping SetText, created in the constructor, which the invoke helper runs on
        /// the UI thread.
        /// </summary>
        private SetShowInfo setShowInfo;
        private Dictionary<string,string> dic;
        /// <summary>
        /// dt1 and dt2 bound the second pass and are passed to both CheckNewXCJCJBXX and
        /// GetAllBetweenDate.
        /// </summary>
        private DateTime dt1;
        private DateTime dt2;
        private IContainer components = null;
        private TextBox textBox1;
        
		/// <summary>
		///  构造方法
		/// </summary>
		/// <param name="dic">现场检查信息(key:现场检查信息ID,value:文书ID)</param>
        public XCJCSyncForm(Dictionary<string,string> dic,DateTime dt1,DateTime dt2)
      	{
      		InitializeComponent();
      		setShowInfo= new SetShowInfo(SetText);
      		this.dic=dic;
      		this.dt1=dt1;
      		this.dt2=dt2;
      	}
      	/// <summary>
      	/// Runs on the UI thread and appends CRLF, so each message gets its own line.
      	/// </summary>
      	private void SetText(String a)
        {
            textBox1.AppendText(a + "\r\n");
        }
        private void SetTextInvoke(String a)
        {
            // Control.Invoke blocks the worker until the UI thread has appended the text. If the
            // form's handle is gone, the text is dropped.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(textBox1, setShowInfo, a);
        }
      	/// <summary>
      	/// Starting a thread lets the form paint while network calls block. A new Thread is
      	/// foreground by default, so the process stays alive until the sync ends.
      	/// </summary>
      	void XCJCSyncFormLoad(object sender, EventArgs e)
      	{
      		Thread thr = new Thread(ThreadFormLoad);
      		thr.Start();
      	}
      	/// <summary>
      	/// Any exception stops the whole sync at the point it was thrown. The completion message is
      	/// shown only if SyncData returns normally.
      	/// </summary>
      	private void ThreadFormLoad()
      	{
      		try
      		{
      			SyncData(dic,dt1,dt2);
	      		SetTextInvoke("数据同步完毕！");
      		}
      		catch(System.Exception ex)
      		{
      			// Only an exception whose message equals this exact text is shown as is. Every
      			// other failure is reported as a server connection error.
      			if(ex.Message=="请先检查网络连接状态，将慢博士调为离线状态后重新登录！")
      			   SetTextInvoke(ex.Message);
      			else
	      			SetTextInvoke("连接服务器失败！请检查服务器地址是否有误！");
      		}
      	}
      	/// <summary>
      	/// 数据同步
      	/// </summary>
      	/// <param name="dic">dic(key:现场检查信息ID,value:文书ID)</param>
		public void SyncData(Dictionary<string,string> dic,DateTime dt1,DateTime dt2)
		{
			// A single proxy instance serves every call in both passes.
			BRIRATEC.SyncNet.SV.XCJCSVProxy xcjcBll=new BRIRATEC.SyncNet.SV.XCJCSVProxy();
			SetTextInvoke("正在处理现场检查信息列表同步...");
			foreach(KeyValuePair<string, string> entry in dic) 
			{
				DocumentHeader xc=NHDBHelper.FindById<DocumentHeader>(entry.Key);
				// A dictionary key with no local DocumentHeader is skipped, and the remaining
				// entries go on.
				if(xc==null)
					continue;
				SetTextInvoke("正在处理第"+xc.XZQHJC+xc.CFJGJC+xc.NF+xc.XH+"条现场检查信息");
				
				//处理现场检查基本信息及当事人信息
				if(xc!=null)
				{
					SetTextInvoke("正在处理第"+xc.XZQHJC+xc.CFJGJC+xc.NF+xc.XH+"条现场检查基本信息");
					// The local Version is sent along with the ID. A null result causes the local
					// header to be uploaded, and a non-null one replaces the local header.
					DocumentHeader xc2=xcjcBll.CheckAndDownloadXCJCJBXX( xc.ID,  xc.Version, SyncPublic.GetAccessToken() );
				    if(xc2==null)
				    {
				    	SetTextInvoke("云端无第"+xc.XZQHJC+xc.CFJGJC+xc.NF+xc.XH+"条现场检查基本信息");
				    	xcjcBll.UploadXCJCJBXX( xc , SyncPublic.GetAccessToken());
				    }
				    else
				    {
				    	SetTextInvoke("将云端第"+xc.XZQHJC+xc.CFJGJC+xc.NF+xc.XH+"条现场检查基本信息下载到本地");
				    	NHDBHelper.SaveOrUpdate<DocumentHeader>(xc2);
				    }
				}
				CheckObject dsr=NHDBHelper.FindById<CheckObject>(xc.DSRID);
				if(dsr!=null)
				{
					// Passes the party's own Version, as the product and document checks below do.
					CheckObject tmp=xcjcBll.CheckAndDownloadCheckObjectForXCJC(dsr.ID,dsr.Version,SyncPublic.GetAccessToken());
	    			if(tmp==null)
	    			{
	    				SetTextInvoke("云端无对应的当事人信息");
	    				xcjcBll.UploadCheckObjectForXCJC(dsr,SyncPublic.GetAccessToken());
	    			}
	    			else
	    			{
	    				SetTextInvoke("将云端对应当事人信息下载到本地");
	    				NHDBHelper.SaveOrUpdate<CheckObject>(tmp);
	    			}
				}
				else
				{
					// With no local party, the lookup uses the inspection ID (entry.Key) instead
					// of a party ID.
					CheckObject tmp=xcjcBll.DownloadCheckObject(entry.Key, SyncPublic.GetAccessToken());
					if(tmp!=null)
						NHDBHelper.SaveOrUpdate<CheckObject>(tmp);
				}
	    		//处理现场检查商品列表
	    		IList<ProductForXCJC> pl1=NHDBHelper.GetAll<ProductForXCJC>("XCJCID",entry.Key);
	    		// If products exist locally, each one is reconciled by Version. If there are none,
	    		// every cloud product for this inspection is downloaded.
	    		if(pl1!=null&&pl1.Count>0)
	    		{
		    		foreach(ProductForXCJC t in pl1)
		    		{
		    			if(t!=null)
		    			{
		    				ProductForXCJC p2=xcjcBll.CheckAndDownloadProductForXCJC(t.ID,t.Version,SyncPublic.GetAccessToken());
		           			if(p2==null)
		           			{
		           				SetTextInvoke("云端无对应的当事人信息");
		           				xcjcBll.UploadProductForXCJC(t, SyncPublic.GetAccessToken());
		           			}
		           			else
		           			{
		           				SetTextInvoke("将云端对应当事人信息下载到本地");
		           				NHDBHelper.SaveOrUpdate<ProductForXCJC>(p2);
		           			}
		    			}
		    		}
	    		}else
	    		{
	    			foreach(ProductForXCJC pfx in xcjcBll.DownloadProductForXCJC(entry.Key,SyncPublic.GetAccessToken()))
	    			{
	    				NHDBHelper.SaveOrUpdate<ProductForXCJC>(pfx);
	    			}
	    		}
	    		
	    		//处理现场检查文书列表
	    		IList<ServiceRecord> zs=NHDBHelper.GetAll<ServiceRecord>("XCJCID",entry.Key);
	           	// Collects local document IDs so the cloud list below downloads only the missing
	           	// ones. For example, local {A,B} and cloud {A,B,C} download C alone.
	           	List<string> ls=new List<string>();
	           	foreach(ServiceRecord zfws in zs)
           		{
		           		ServiceRecord tmp2=xcjcBll.CheckAndDownloadZFWS(zfws.ID,zfws.Version,SyncPublic.GetAccessToken());
		           		if(tmp2==null)
		           		{
		           			SetTextInvoke("云端无执法文书信息："+zfws.WSMC);
		           			xcjcBll.UploadZFWS(zfws, SyncPublic.GetAccessToken());
		           		}else
		           		{
		           			SetTextInvoke("将云端执法文书信息下载到本地："+zfws.WSMC);
		           			NHDBHelper.SaveOrUpdate<ServiceRecord>(tmp2);
		           		}
		           		ls.Add(zfws.ID);
	           	}
	           	
	           	IList<string> xcjcZfws = xcjcBll.DownloadCheckZFWS(entry.Key, SyncPublic.GetAccessToken());
				foreach (string zfwsId in xcjcZfws)
				{
					if (!ls.Contains(zfwsId))
					{
						ServiceRecord zfws=xcjcBll.DownloadZFWS(zfwsId, SyncPublic.GetAccessToken());
						NHDBHelper.SaveOrUpdate<ServiceRecord>(zfws);
						SetTextInvoke("将云端执法文书信息下载到本地：" + zfws.WSMC);
					}
				}
			}
			
			
			//处理现场检查基本信息列表不在本地，云端的问题 
			SetTextInvoke("正在处理现场检查信息差异……");
			// The second pass handles headers that exist in the cloud but not locally, within the
			// date range.
			IList<string> lists=xcjcBll.CheckNewXCJCJBXX(this.dt1,this.dt2,SyncPublic.GetAccessToken());
			if(lists!=null&&lists.Count>0)
			{
		        // The IDs are copied into a List so Remove can be used. Removing an ID that is
		        // absent is harmless.
		        List<string> lists1=new List<string>();
		        foreach(string ss in lists)
		        	lists1.Add(ss);
		        // For example, cloud {X,Y,Z} and local {X} leave Y and Z to download.
		        IList<DocumentHeader> allXCJCJBXX= NHDBHelper.GetAllBetweenDate<DocumentHeader>(this.dt1,this.dt2);
		        foreach(DocumentHeader xc in allXCJCJBXX)
		        {
		        	lists1.Remove(xc.ID);
		        }
				foreach(string s1 in lists1)
				{
					SetTextInvoke("匹配本地信息成功！");
					// The party, products and documents are fetched by s1 even if this header
					// download returns null.
					DocumentHeader tmp=xcjcBll.DownloadXCJCJBXX(s1,SyncPublic.GetAccessToken());
					if(tmp!=null)
					{
						SetTextInvoke("正在下载"+tmp.XZQHJC+tmp.CFJGJC+tmp.NF+tmp.XH+"条现场检查信息");
						NHDBHelper.SaveOrUpdate<DocumentHeader>(tmp);
					}
					SetTextInvoke("处理当事人信息");
					CheckObject tmp1=xcjcBll.DownloadCheckObject(s1,SyncPublic.GetAccessToken());
					if(tmp1!=null)
					{
						NHDBHelper.SaveOrUpdate<CheckObject>(tmp1);
					}
					SetTextInvoke("处理商品列表信息");
					foreach(ProductForXCJC p in xcjcBll.DownloadProductForXCJC(s1,SyncPublic.GetAccessToken()))
					{
						NHDBHelper.SaveOrUpdate<ProductForXCJC>(p);
					}
					SetTextInvoke("处理文书列表信息");
					IList<string> zfwsl=xcjcBll.DownloadCheckZFWS(s1, SyncPublic.GetAccessToken());
					SetTextInvoke("获取到"+zfwsl.Count+"个文书id");
					foreach(string z in zfwsl)
					{
						ServiceRecord zfws=xcjcBll.DownloadZFWS(z,SyncPublic.GetAccessToken());
						NHDBHelper.SaveOrUpdate<ServiceRecord>(zfws);
					}
				}
			}
			SetTextInvoke("现场检查信息差异处理完毕");
		}
		
		/// <summary>
		/// Disposes the designer container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Equal minimum and maximum sizes fix the window size. The Load handler that starts the
		/// sync is wired here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(XCJCSyncForm));
			this.textBox1 = new TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Dock = DockStyle.Fill;
			this.textBox1.Location = new Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(565, 306);
			this.textBox1.TabIndex = 0;
			// 
			// XCJCSyncForm
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(565, 306);
			this.Controls.Add(this.textBox1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new Size(581, 345);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(581, 345);
			this.Name = "XCJCSyncForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "现场检查信息数据同步";
			this.Load += new EventHandler(this.XCJCSyncFormLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
