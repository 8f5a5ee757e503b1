using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
namespace LibCommonCs.Tools
{
    [ExcludeFromCodeCoverage()]
    public static class VersionHelper
    {
        /// <summary>
        ///     Gets the file version.
        /// </summary>
        /// <param name="Assembly">
        ///     The assembly.
        /// </param>
        /// <returns>
        ///     The file version.
        /// </returns>
        public static string GetFileVersion(Assembly Assembly)
        {
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.Location);
            return versionInfo.FileVersion;
        }

        /// <summary>
        ///     Gets the file name.
        /// </summary>
        /// <param name="Assembly">
        ///     The assembly.
        /// </param>
        /// <returns>
        ///     The file name.
        /// </returns>
        public static string GetAppFilename(Assembly Assembly)
        {
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.Location);
            return versionInfo.FileName;
        }
    }
}
