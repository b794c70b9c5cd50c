/*
 * Internal factory contract that builds SharpZipLib ITaggedData from a tag and a byte-array slice.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace ZipTaggedDataContracts
{
    internal interface ITaggedDataFactory
    {
        ITaggedData CreateTaggedData(short tag, byte[] data, int offset, int count);
    }
}
