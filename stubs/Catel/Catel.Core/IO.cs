// Stand-in for Catel (Catel.Core): path helpers.
namespace Catel.IO
{
    public static class Path
    {
        /// <summary>The directory that holds the given file or directory.</summary>
        public static string GetParentDirectory(string path)
        {
            Argument.IsNotNullOrWhitespace(nameof(path), path);
            return System.IO.Path.GetDirectoryName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar));
        }

        /// <summary>The path with a directory separator at its end (added when missing).</summary>
        public static string AppendTrailingSlash(string path)
        {
            Argument.IsNotNull(nameof(path), path);
            if (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) || path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                return path;
            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
