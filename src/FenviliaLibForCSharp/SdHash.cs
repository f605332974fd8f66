using System;

namespace FenviliaLibForCSharp
{
    /// <summary>
    /// Sd hash.
    /// </summary>
    internal sealed class SdHash
    {
        /// <summary>
        /// Gets a string's hash code deterministically.
        /// </summary>
        /// <param name="s">String.</param>
        /// <returns>Hash code.</returns>
        internal static uint ComputeStringHash(string s)
        {
            uint hashCode = 0;

            // Fowler/Noll/Vo hash for better string distribution.
            if (s != null)
            {
                // Non-zero hash seed
                hashCode = 0x811c9dc5;

                // Multiply by FNV magic prime number & xor-in next byte
                for (int i = 0; i < s.Length; ++i)
                {
                    hashCode = ((uint)s[i] ^ hashCode) * 16777619;
                }
            }

            return hashCode;
        }
    }
}
