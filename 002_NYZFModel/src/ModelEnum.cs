namespace NYZFModel
{
    /// <summary>
    /// The models each cloud sync window compares with the server, by the names its keys carry. Only the
    /// names the windows themselves handle are listed (the record each window starts from and the rows
    /// it sends along with it).
    /// </summary>
    public static class ModelEnum
    {
        /// <summary>App.Sync.AltCloudClient.DataSyncForm: "ExtensionProperty" is the InspectionBasicInfo record itself.</summary>
        public static readonly string[] JYCXModels = { "ExtensionProperty" };

        /// <summary>BRIRATEC.Sync.YBCX.YbcxSyncForm: the draft (YBCXJBXX), its products and YBCXMSXX.</summary>
        public static readonly string[] YBCXModels = { "YBCXJBXX", "ProductForYBCX", "YBCXMSXX" };

        /// <summary>App.Sync.Cloud.XcjcSyncForm: the header and the rows uploaded with it.</summary>
        public static readonly string[] XCJCModels = { "DocumentHeader", "ProductForXCJC", "DocumentWorkflowStep" };

        /// <summary>App.Sync.CloudClient.NcpcjSyncForm.</summary>
        public static readonly string[] NCPCJModels = { "CheckNCPProductDoc" };

        /// <summary>BRIRATEC.Sync.ProductCheck.TRPCJSyncForm.</summary>
        public static readonly string[] TRPCJModels = { "CheckProductDoc" };

        /// <summary>BRIRATEC.Sync.Transfer.JgdxSyncForm: the institution records of the check objects.</summary>
        public static readonly string[] XZJGModels = { "InstitutionRecord" };
    }
}
