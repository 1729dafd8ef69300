namespace Atlassian.Utilities.Example
{
    using System;
    using Atlassian.Utilities.Attributes;
    using Atlassian.Utilities.File;

    /// <summary>
    /// An interface marked as an experimental API.
    /// </summary>
    [ExperimentalApi]
    public interface IPreview
    {
    }

    /// <summary>
    /// Prints the file name and directory name of each path on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point of the example.
        /// </summary>
        /// <param name="args">The paths to examine.</param>
        public static void Main(string[] args)
        {
            // With no arguments, no path lines are printed, but the experimental check below still
            // runs.
            foreach (string path in args)
            {
                // Tab-separated columns: the path as given, then its file name, then its
                // directory.
                Console.WriteLine(path + "\t" + FileHelper.GetFileName(path) + "\t" + FileHelper.GetDirectoryName(path));
            }

            Console.WriteLine("IPreview is experimental: " + typeof(IPreview).IsDefined(typeof(ExperimentalApiAttribute), false));
        }
    }
}
