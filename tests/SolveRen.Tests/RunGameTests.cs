/*
 * Runs the launcher process with --no-gpu-check against settings written beforehand with Set, then
 * reads them back with Get once it has exited. A clean game run resets CrashCount and CrashFlag to
 * 0, and a failing exit code raises them. A second crash in a row opens the limited version, and
 * more than ten crashes ask first. GameLog holds the command line the game received, or null when
 * it never ran.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SolveRen.Tests
{
    public class RunGameTests
    {
        [Fact]
        public void GameEndingWell_IsStartedWithItsLog_AndResetsTheCrashCount()
        {
            using (Launcher launcher = new Launcher())
            {
                // Nonzero counts, a raised flag and a leftover evaluare0.exe in the download
                // folder (the launcher's own folder) check that one good run clears all three.
                launcher.Set("CrashCount", 3);
                launcher.Set("CrashFlag", 1);
                launcher.Set("LauncherDownloadFolder", launcher.Folder + "/", product: false);
                File.WriteAllText(Path.Combine(launcher.Folder, "evaluare0.exe"), "left by an earlier update");

                launcher.Start("--no-gpu-check");

                Assert.True(launcher.Exited());
                // With Home at /h, the expected text is "-logFile
                // /h/.local/share\CalatorieVacanta_log.txt", joined with a backslash exactly as
                // written here.
                Assert.Equal("-logFile " + Path.Combine(launcher.Home, ".local", "share") + "\\CalatorieVacanta_log.txt", launcher.GameLog);
                Assert.Equal(0, launcher.Get("CrashCount"));
                Assert.Equal(0, launcher.Get("CrashFlag"));
                Assert.False(File.Exists(Path.Combine(launcher.Folder, "evaluare0.exe")));
            }
        }

        [Fact]
        public void GameWritingMoreThanAPipeHolds_EndsAndResetsTheCrashCount()
        {
            using (Launcher launcher = new Launcher())
            {
                launcher.Set("CrashCount", 1);
                string game = Path.Combine(launcher.Folder, "CalatorieVacanta.exe");
                // Writes 200000 bytes to stdout and then 200000 to stderr, more than a pipe buffer
                // usually holds. If the launcher did not drain both streams, the game would block
                // and never end.
                File.WriteAllText(game, "#!/bin/sh\nhead -c 200000 /dev/zero\nhead -c 200000 /dev/zero >&2\n");
                Process.Start("chmod", "+x \"" + game + "\"").WaitForExit();

                launcher.Start("--no-gpu-check");

                Assert.True(launcher.Exited());
                Assert.Equal(0, launcher.Get("CrashCount"));
            }
        }

        [Fact]
        public void GameCrashing_RaisesTheCrashCount_AndSaysSo()
        {
            using (Launcher launcher = new Launcher())
            {
                launcher.Set("LauncherForceArguemnts", "-exitCode 3");

                launcher.Start("--no-gpu-check");

                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(launcher.Exited());
                Assert.StartsWith("-exitCode 3 -logFile ", launcher.GameLog);
                Assert.Equal(1, launcher.Get("CrashCount"));
                Assert.Equal(1, launcher.Get("CrashFlag"));
            }
        }

        [Fact]
        public void SecondCrashInARow_OpensTheLimitedVersion()
        {
            using (Launcher launcher = new Launcher())
            {
                // Starting at 1, this crash brings the count to 2. The launcher then reports it,
                // opens the limited version, and that version shows its own "Eroare" box before
                // exiting.
                launcher.Set("CrashCount", 1);
                launcher.Set("LauncherForceArguemnts", "-exitCode 3");

                launcher.Start("--no-gpu-check");

                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(Launcher.WaitForWindow(Launcher.LimitedWindow));
                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(launcher.Exited());
                Assert.Equal(2, launcher.Get("CrashCount"));
            }
        }

        [Theory]
        [InlineData("Return", true)]
        [InlineData("Tab Return", false)]
        public void MoreThanTenCrashes_AsksWhetherToOpenTheLimitedVersion(string keys, bool limited)
        {
            using (Launcher launcher = new Launcher())
            {
                // 11 is above ten, so the launcher asks first. Return takes the default and opens
                // the limited version; Tab Return takes the other button and runs the game
                // instead.
                launcher.Set("CrashCount", 11);

                launcher.Start("--no-gpu-check");

                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press(keys);
                // The wait is shorter (3 instead of 20) when the window is expected not to appear,
                // which keeps the negative case quick.
                Assert.Equal(limited, Launcher.WaitForWindow(Launcher.LimitedWindow, limited ? 20 : 3));
                Assert.Equal(!limited, launcher.GameLog != null);
            }
        }

        [Fact]
        public void WithoutTheGameBesideIt_DoesNothing()
        {
            using (Launcher launcher = new Launcher())
            {
                // Without the game executable, the launcher is expected to exit without writing
                // "CurrentVersion ".
                File.Delete(Path.Combine(launcher.Folder, "CalatorieVacanta.exe"));

                launcher.Start("--no-gpu-check");

                Assert.True(launcher.Exited());
                Assert.Null(launcher.Get("CurrentVersion "));
            }
        }
    }
}
