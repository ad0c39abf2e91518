/*
 * Runs the updater executable as a separate process in a scratch folder and checks the files it
 * leaves behind. Each run gets the download addresses as arguments and the folder as its working
 * directory. The tests compare backups, replaced files and exit codes for a full update, a failed
 * download and no arguments.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace jalviZo.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Starts the updater under mono with the argument string after its quoted path and waits
        /// up to 30 seconds; a run still going then fails the test, otherwise its exit code is
        /// returned.
        /// </summary>
        private static int RunUpdater(string dir, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", $"\"{Path.Combine(Session.OutDir, "brisafenUpdater.exe")}\" {arguments}")
            {
                WorkingDirectory = dir,
                UseShellExecute = false
            };
            using (Process process = Process.Start(psi))
            {
                Assert.True(process.WaitForExit(30000));
                return process.ExitCode;
            }
        }

        [Fact]
        public void UpdaterBacksUpAndDownloadsBothFiles()
        {
            Session.Run(s =>
            {
                // Both files exist in the app folder beforehand so the updater has something to
                // back up.
                string app = Directory.CreateDirectory(Path.Combine(s.Dir, "app")).FullName;
                string update = Directory.CreateDirectory(Path.Combine(s.Dir, "update")).FullName;
                File.WriteAllText(Path.Combine(app, "jalviZo.exe"), "old exe");
                File.WriteAllText(Path.Combine(app, "brisafenCore.dll"), "old dll");
                // The new "jalviZo.exe" is the updater itself, so the restart ends at once.
                File.Copy(Path.Combine(Session.OutDir, "brisafenUpdater.exe"), Path.Combine(update, "jalviZo.exe"));
                File.WriteAllText(Path.Combine(update, "brisafenCore.dll"), "new dll");

                // Exit code 0 means both downloads succeeded; each old file must then sit beside
                // its replacement under a .bak suffix.
                Assert.Equal(0, RunUpdater(app, $"{s.Url}update/jalviZo.exe {s.Url}update/brisafenCore.dll"));

                Assert.Equal("old exe", File.ReadAllText(Path.Combine(app, "jalviZo.exe.bak")));
                Assert.Equal("old dll", File.ReadAllText(Path.Combine(app, "brisafenCore.dll.bak")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(update, "jalviZo.exe")), File.ReadAllBytes(Path.Combine(app, "jalviZo.exe")));
                Assert.Equal("new dll", File.ReadAllText(Path.Combine(app, "brisafenCore.dll")));
            });
        }

        [Fact]
        public void UpdaterPutsTheOldFileBackWhenTheDownloadFails()
        {
            Session.Run(s =>
            {
                string app = Directory.CreateDirectory(Path.Combine(s.Dir, "app")).FullName;
                File.WriteAllText(Path.Combine(app, "jalviZo.exe"), "old exe");

                // No update folder exists here, so the download fails; the updater must exit
                // nonzero and leave only the old file with its old content.
                Assert.NotEqual(0, RunUpdater(app, $"{s.Url}update/jalviZo.exe"));

                Assert.Equal(new[] { Path.Combine(app, "jalviZo.exe") }, Directory.GetFiles(app));
                Assert.Equal("old exe", File.ReadAllText(Path.Combine(app, "jalviZo.exe")));
            });
        }

        [Fact]
        public void UpdaterWithoutArgumentsChangesNothing()
        {
            Session.Run(s =>
            {
                string app = Directory.CreateDirectory(Path.Combine(s.Dir, "app")).FullName;
                File.WriteAllText(Path.Combine(app, "jalviZo.exe"), "old exe");

                // An empty argument string exits 0 without making any backup.
                Assert.Equal(0, RunUpdater(app, ""));

                Assert.Equal(new[] { Path.Combine(app, "jalviZo.exe") }, Directory.GetFiles(app));
            });
        }
    }
}
