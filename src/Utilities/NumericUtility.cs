/*
 * Small numeric helpers: an inclusive range check and a 32-bit population count.
 */
using System;

namespace ReportTool.Utilities
{
    public class NumericUtility
    {
        public static bool CheckRange<T>(T value, T min, T max) where T : IComparable
        {
            // Both ends are inclusive, so 5 in 1..5 is true and 6 is false.
            if (value.CompareTo(min) < 0 || value.CompareTo(max) > 0)
            {
                return false;
            }
            return true;
        }
        public static int BitsCount(int bits)
        {
            // Sums bits in pairs, then nibbles, bytes and halves; 11 (binary 1011) gives 3. The
            // masks drop sign-extended bits, so -1 gives 32.
            bits = (bits & 0x55555555) + ((bits >> 1) & 0x55555555);
            bits = (bits & 0x33333333) + ((bits >> 2) & 0x33333333);
            bits = (bits & 0x0F0F0F0F) + ((bits >> 4) & 0x0F0F0F0F);
            bits = (bits & 0x00FF00FF) + ((bits >> 8) & 0x00FF00FF);
            bits = (bits & 0x0000FFFF) + ((bits >> 16) & 0x0000FFFF);

            return bits;
        }
    }
}
