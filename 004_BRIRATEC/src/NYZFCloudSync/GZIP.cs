using System;

namespace NYZFCloudSync
{
    /// <summary>
    /// AppCore.Sync.YBCX.DataSyncClient unpacks its hidden server address with this. Hidden strings are not
    /// decoded in this build: the call stops here.
    /// </summary>
    public static class GZIP
    {
        public static string StrDecodeFromBase64(string text)
        {
            throw new NotSupportedException("Hidden string: the packed server address is not decoded in this build.");
        }
    }
}
