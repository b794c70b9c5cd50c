// Stand-in for the obfuscator's runtime (the original build's hidden-string table, start-up hook
// and metadata-token resolver). It decodes nothing: a hidden string shows as a visible placeholder
// built from its number, and the original build's tokens cannot be resolved here.
using System;

namespace Resources2
{
    public static class ResourceLookup
    {
        /// <summary>The hidden string with this number, shown as a placeholder, never as its text.</summary>
        public static string Lookup3(int id)
        {
            return "\u00AB" + id + "\u00BB";
        }
    }
}

namespace Startup2
{
    public static class StartupHelper
    {
        /// <summary>The protected build's start-up hook; there is nothing to set up here.</summary>
        public static void Run2()
        {
        }
    }
}

namespace Metadata
{
    public static class TokenResolver
    {
        /// <summary>The original build's metadata tokens name types of that build and cannot be resolved.</summary>
        public static RuntimeTypeHandle ResolveHandle(int token)
        {
            throw new NotSupportedException("Metadata token 0x" + token.ToString("X8") + " belongs to the original build and cannot be resolved.");
        }
    }
}
