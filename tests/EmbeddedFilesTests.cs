using System.IO;
using Xunit;

namespace CONNECT_Installer_Client.Tests
{
    /// <summary>
    /// The Agreement and Analytics pages load these RTF files from the assembly as they open.
    /// </summary>
    public class EmbeddedFilesTests
    {
        [Theory]
        [InlineData("CONNECT_Installer_Client.EmbeddedFiles.Agreement.rtf")]
        [InlineData("CONNECT_Installer_Client.EmbeddedFiles.GADesc.rtf")]
        public void PageResourceIsEmbeddedRtfWithHyperlink(string resourceName)
        {
            using (Stream stream = typeof(MyOverallGlobals).Assembly.GetManifestResourceStream(resourceName))
            {
                Assert.NotNull(stream);
                string rtf = new StreamReader(stream).ReadToEnd();
                Assert.StartsWith("{\\rtf1", rtf);
                Assert.Contains("HYPERLINK", rtf);
            }
        }
    }
}
