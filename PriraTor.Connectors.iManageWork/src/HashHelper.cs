using System;

sealed class HashHelper
{
    /// <summary>  
    /// Return a hash code for a string using the FNV-1a hash.  
    /// </summary>  
    /// <param name="s">String to be hashed.</param>  
    /// <returns>The hash code.</returns>  
    internal static uint ComputeStringHash(string s)
    {
        // A null string hashes to zero rather than to the FNV offset basis, so null and empty
        // strings give different hashes.
        uint hash = 0;

        if (s != null)
        {
            hash = 2166136261;

            // Each character is hashed as its full 16-bit UTF-16 code unit, not byte by byte, and
            // the multiply wraps silently in uint.
            for (int i = 0; i < s.Length; i++)
                hash = ((uint)s[i] ^ hash) * 16777619;
        }

        return hash;
    }
}
