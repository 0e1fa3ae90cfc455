/*
 * Checks that constructing and showing FormMain creates the application folder and one log file
 * naming the logs folder.
 */
using System.IO;
using System.Windows.Forms;
using Serilog;
using Xunit;

namespace PelvaLin.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensWindowLogsStartLinesAndMakesFolders()
        {
            // A fresh random home means the folders can't exist beforehand; paths are set before
            // construction.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            FileTools.appFolder = Path.Combine(home, "PelvaLin");
            FileTools.logsFolder = Path.Combine(FileTools.appFolder, "Logs");
            FileTools.mainLogFile = Path.Combine(FileTools.logsFolder, "PelvaLin Log.txt");

            using (var form = new FormMain())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal("PelvaLin", form.Text);
            }
            // Closing the log completes the file before it is read.
            Log.CloseAndFlush();

            Assert.True(Directory.Exists(FileTools.appFolder));
            // The wildcard allows a suffix after the log file's base name.
            string[] logs = Directory.GetFiles(FileTools.logsFolder, "PelvaLin Log*.txt");
            Assert.Single(logs);
            Assert.Contains("Dossier de log : " + FileTools.logsFolder, File.ReadAllText(logs[0]));
        }
    }
}
