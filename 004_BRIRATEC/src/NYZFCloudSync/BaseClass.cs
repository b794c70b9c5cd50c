namespace NYZFCloudSync
{
    /// <summary>The hidden strings GetOrUpload reads (its address, its delete SQL): the obfuscator runtime's lookup.</summary>
    public static class BaseClass
    {
        public static string LoadResString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
