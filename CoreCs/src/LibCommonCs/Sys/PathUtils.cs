/*
 * Gives the application's base directory without its trailing separator. BaseDirectory normally
 * ends in a separator, so GetDirectoryName trims only that; for example, X:\App\ becomes X:\App.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace LibCommonCs.Sys
{
    [ExcludeFromCodeCoverage]
    public static class PathUtils
    {
        public static string ExePath
        {
            get
            {
                return Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            }
        }
        
    }
}
