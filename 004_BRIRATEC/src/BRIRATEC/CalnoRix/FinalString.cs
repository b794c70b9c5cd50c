namespace BRIRATEC.CalnoRix
{
    /// <summary>
    /// Progress lines of the sync window (SyncForm). The ones with {0}..{3} take the case number parts
    /// (XZQHJC, CFJGJC, NF, XH); SYNC_ZFWS_TABLE takes a count; the ZFWS ones are followed by the paper's name.
    /// </summary>
    public class FinalString
    {
        public const string SYNC_SUCCESSED = "数据同步成功";
        public const string SYNC_FAILED = "数据同步失败";
        public const string USER_STOP_SYNC = "用户停止同步";
        public const string COMPLETE_CFQK_UPLOAD = "上传案件：{0} {1} {2} {3}";
        public const string COMPLETE_CFQK_DOWNLOAD = "更新本地案件：{0} {1} {2} {3}";
        public const string COMPLETE_HMDJ_UPLOAD = "上传登记信息";
        public const string COMPLETE_HMDJ_DOWNLOAD = "更新本地登记信息";
        public const string COMPLETE_ZFWS_UPLOAD = "上传执法文书：";
        public const string COMPLETE_ZFWS_DOWNLOAD = "更新本地执法文书：";
        public const string FIND_SERVER_NEW_DATA = "查找服务器上的新数据";
        public const string SYNC_YBCXJBXX_START = "开始下载案件基本信息";
        public const string DOWN_DATA_SUCCESSED = "下载案件完成：{0} {1} {2} {3}";
        public const string SYNC_CHECK_START = "开始下载当事人信息";
        public const string SYNC_PRODUCT_START = "开始下载产品信息";
        public const string SYNC_ZFWS_START = "开始下载执法文书";
        public const string SYNC_ZFWS_TABLE = "服务器上有执法文书{0}份";
        public const string SYNC_FINISH = "同步结束";
    }
}
