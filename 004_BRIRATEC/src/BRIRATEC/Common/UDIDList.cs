namespace BRIRATEC.Common
{
    /// <summary>Names the sync windows build model type names from (App.Sync.AltCloudClient.DataSyncForm).</summary>
    public static class UDIDList
    {
        /// <summary>The models' namespace, put before a model's name to make the type name NHDBHelper looks up.</summary>
        public const string TableIdentification = "NYZFModel.";
    }
}
