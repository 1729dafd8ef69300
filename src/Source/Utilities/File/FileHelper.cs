namespace Atlassian.Utilities.File
{
    using System;
    using System.IO;

    /// <summary>
    /// Provides operating system agnostic file system methods to manipulate and query files and directories.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Returns the file name and extension from the path provided.
        /// </summary>
        /// <remarks>Does not attempt to validate the path beyond an empty/null check.</remarks>
        /// <param name="path">The path to examine.</param>
        /// <returns>A string consisting of the characters after the last backslash character in path, or the whole string
        /// if there are no backslash characters in the string. See remarks for invalid path handling.</returns>
        public static string GetFileName(string path)
        {
            // Null yields null instead of throwing, while an empty string still goes to the Path
            // call.
            if (path == null)
            {
                return null;
            }

            // Any exception from Path.GetFileName, not only ArgumentException, falls through to
            // the manual split below.
            try
            {
                return Path.GetFileName(path);
            }
            catch (Exception)
            {
                // some platforms don't accept paths that contain leading double backslashes "\\",
                // the path will be rejected with an ArgumentException "Illegal characters in path".
                // If this happens we need to bail out and do manual parsing.
                int index = path.LastIndexOfAny(new[] { '/', '\\' });

                if (index == -1)
                {
                    // no directories, the path is a file
                    return path;
                }
                else if (index + 1 >= path.Length)
                {
                    // path ends with a path separator
                    return string.Empty;
                }
                else
                {
                    // Either separator counts here whatever the platform, so "dir\sub/file.txt"
                    // yields "file.txt".
                    return path.Substring(index + 1);
                }
            }
        }

        /// <summary>
        /// Returns the directory name for the path provided.
        /// </summary>
        /// <remarks>Does not attempt to validate the path beyond an empty/null check.</remarks>
        /// <param name="path">The path to examine.</param>
        /// <returns>A string containing the directory name for the provided path. See remarks for invalid path 
        /// handling.</returns>
        public static string GetDirectoryName(string path)
        {
            if (path == null)
            {
                return null;
            }

            // Every exception type is caught and handled by the manual parsing below, as in
            // GetFileName.
            try
            {
                return Path.GetDirectoryName(path);
            }
            catch (Exception)
            {
                // some platforms don't accept paths that contain leading double backslashes "\\",
                // the path will be rejected with an ArgumentException "Illegal characters in path".
                // If this happens we need to bail out and do manual parsing.
                int index = path.LastIndexOfAny(new[] { '/', '\\' });

                // Both a bare name and a name under a single leading separator, such as "/a", give
                // an empty string here, not null or the root.
                if (index == -1)
                {
                    // no directories, the path is a file
                    return string.Empty;
                }
                else if (index == 0)
                {
                    // only a leading path separator
                    return string.Empty;
                }
                else
                {
                    // Keeps everything before the last separator, so "a\b\c.txt" yields "a\b".
                    return path.Substring(0, index);
                }
            }
        }
    }
}
