/*
 * Pins down FileHelper's path splitting: the file name comes after the last slash, the directory
 * before it, and null in gives null out from both methods.
 */
namespace Atlassian.Utilities.Tests
{
    using Atlassian.Utilities.File;
    using Xunit;

    public class FileHelperTests
    {
        /// <summary>
        /// A path ending in a slash expects an empty file name.
        /// </summary>
        [Theory]
        [InlineData("/srv/data/report.pdf", "report.pdf")]
        [InlineData("/var/log/", "")]
        public void GetFileNameReturnsTheLastPart(string path, string expected)
        {
            Assert.Equal(expected, FileHelper.GetFileName(path));
        }

        /// <summary>
        /// A name with no slash expects an empty directory rather than null.
        /// </summary>
        [Theory]
        [InlineData("/srv/data/report.pdf", "/srv/data")]
        [InlineData("notes.md", "")]
        public void GetDirectoryNameReturnsAllButTheLastPart(string path, string expected)
        {
            Assert.Equal(expected, FileHelper.GetDirectoryName(path));
        }

        [Fact]
        public void NullPathGivesNull()
        {
            Assert.Null(FileHelper.GetFileName(null));
            Assert.Null(FileHelper.GetDirectoryName(null));
        }
    }
}
