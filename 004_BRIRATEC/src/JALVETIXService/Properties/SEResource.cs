using System.Resources;

namespace JALVETIXService.Properties
{
    /// <summary>
    /// The resources AppCore.Sync.YBCX.DataSyncClient reads its packed server address from. The resource
    /// file is not in the tree, so the key is absent and reading it throws (MissingManifestResourceException).
    /// </summary>
    internal static class SEResource
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("JALVETIXService.Properties.SEResource", typeof(SEResource).Assembly);

        internal static string DecodeBase64
        {
            get { return resourceManager.GetString("DecodeBase64"); }
        }
    }
}
