/*
 * Adds a string extension that reports whether one string occurs in another, ignoring case under
 * the invariant culture.
 */
using System;
using System.Globalization;

namespace CoreCs.Tools.String
{
    public static class StringExtensions
    {
        public static bool ContainsIgnoreCase(this string FullString, string Substring)
        {
            // A null on either side yields false instead of throwing.
            if (FullString == null || Substring == null) return false;
            return CultureInfo.InvariantCulture.CompareInfo.IndexOf(FullString, Substring, CompareOptions.IgnoreCase) >= 0;
        }
    }
}
