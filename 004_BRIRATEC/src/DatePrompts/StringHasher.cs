/// <summary>
/// The hash the C# compiler gives a switch on strings: 32-bit FNV-1a over the UTF-16 chars, 0 for
/// null. Calls to it stand where the compiler's own private helper was called.
/// </summary>
internal static class StringHasher
{
    internal static uint ComputeStringHash(string s)
    {
        uint hash = 0;
        if (s != null)
        {
            hash = 2166136261u;
            for (int i = 0; i < s.Length; i++)
            {
                hash = (s[i] ^ hash) * 16777619u;
            }
        }
        return hash;
    }
}
