// Stand-in for the obfuscator's runtime (the original build's hidden-string table, start-up hook
// and metadata-token resolver). It decodes nothing: a hidden string shows as a visible placeholder
// built from its number. The original build's metadata tokens cannot be resolved here: like a hidden
// string, every token stands for one placeholder, the empty type Metadata.UnresolvedType (no members).
// Its resource set (UnresolvedType.resx, embedded as Metadata.UnresolvedType.resources) is empty, so a
// resource manager built from the placeholder finds no key and answers null.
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
    /// <summary>The placeholder every original-build token stands for; it has no members.</summary>
    public sealed class UnresolvedType
    {
    }

    public static class TokenResolver
    {
        /// <summary>The original build's metadata tokens name types of that build: each stands for the placeholder.</summary>
        public static RuntimeTypeHandle ResolveHandle(int token)
        {
            return typeof(UnresolvedType).TypeHandle;
        }
    }
}
