/*
 * Tests the limited version in two ways. One starts the launcher process with --force-limited and
 * drives its windows by title and key presses. The other builds FormBase in-process through
 * BehindTheCdCheck and calls its tile click, help button and recheck directly. In-process tests
 * first install a WinForms synchronization context and point WebRequest's default proxy at the
 * fixture's proxy, so the form's requests get the answers the fixture serves. Launcher.Pump then
 * polls each condition, and its result is asserted true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolveRen.Tests
{
    public class LimitedVersionTests
    {
        /// <summary>
        /// The limited version behind its CD check, which DiagForm runs when it loads and which stays in
        /// force: FormBase joined to a help button as DiagForm joins it, on a UI thread like the program's.
        /// Its "beside the launcher" is beside the test runner, which runs from the folder of the build.
        /// </summary>
        class BehindTheCdCheck : FormBase
        {
            /// <summary>
            /// The button whose visibility the help-button tests poll; it starts with whatever
            /// status the constructor's two calls give it.
            /// </summary>
            public readonly PictureBox helpBtn = new PictureBox();

            /// <summary>
            /// Runs the recheck setup and then the status step on the same button, so the first
            /// served answer already decides whether the button shows.
            /// </summary>
            public BehindTheCdCheck()
            {
                setupTWRecheck(helpBtn);
                doSetTWStatus(helpBtn);
            }

            /// <summary>
            /// The tile's only input is the PictureBox's Name. For "cap3part5" the test expects
            /// Video/cap3part5.mp4 beside the build to be opened.
            /// </summary>
            public void ClickTile(string name) { doPartClick(new PictureBox { Name = name }, EventArgs.Empty); }

            /// <summary>
            /// Runs the help button's action without a real click, so a test can press it several
            /// times in a row.
            /// </summary>
            public void ClickHelp() { LaunchTeamViewer(); }

            public void RecheckNow()
            {
                // recheckTimer_Tick is non-public, so it is reached by reflection with a null
                // sender; this runs the next check at once instead of waiting for the timer. If
                // the method is renamed, GetMethod returns null and Invoke throws a
                // NullReferenceException.
                typeof(FormBase).GetMethod("recheckTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, new object[] { null, EventArgs.Empty });
            }
        }

        static BehindTheCdCheck LimitedVersion(Launcher server)
        {
            // Set before the form is built, so FormBase finds a WinForms synchronization context
            // on the test thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Every WebRequest that has no proxy of its own now goes to the fixture's proxy
            // address.
            WebRequest.DefaultWebProxy = new WebProxy(server.Proxy);
            return new BehindTheCdCheck();
        }

        [Fact]
        public void WithoutTheCd_SaysSoAndCloses()
        {
            using (Launcher launcher = new Launcher())
            {
                // Without the CD the limited version is expected to show an "Eroare" box; Return
                // dismisses it, and the process must then exit with code 0.
                launcher.Start("--force-limited");

                Assert.True(Launcher.WaitForWindow(Launcher.LimitedWindow));
                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(launcher.Exited());
                Assert.Equal(0, launcher.ExitCode);
            }
        }

        [Fact]
        public void Tile_OpensItsVideoBesideTheLauncher()
        {
            // The "video" is a shell script that writes its own path ($0) into "opened". Once it
            // is marked executable, opening it shows which file the tile chose.
            string video = Path.Combine(Launcher.Built, "Video", "cap3part5.mp4");
            string opened = Path.Combine(Launcher.Built, "Video", "opened");
            Directory.CreateDirectory(Path.GetDirectoryName(video));
            File.WriteAllText(video, "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
            Process.Start("chmod", "+x '" + video + "'").WaitForExit();
            try
            {
                using (Launcher server = new Launcher())
                using (BehindTheCdCheck limited = LimitedVersion(server))
                {
                    limited.ClickTile("cap3part5");

                    // The script runs on its own, so the test polls until the file exists and is
                    // non-empty before reading it.
                    Assert.True(Launcher.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Trim() != ""));
                    Assert.EndsWith("cap3part5.mp4", File.ReadAllText(opened).Trim());
                }
            }
            finally
            {
                // Deletes the whole Video folder, "opened" included, even if an assertion failed.
                Directory.Delete(Path.GetDirectoryName(video), true);
            }
        }
    

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void HelpButton_ShowsWhileTechniciansCanBeAsked(string answer)
        {
            using (Launcher server = new Launcher())
            {
                // The first argument is the served version and the second is the help answer; both
                // "0" and "1" must show the button.
                server.Serve("0.0.0.1", answer);
                using (BehindTheCdCheck limited = LimitedVersion(server))
                {
                    Assert.True(Launcher.Pump(() => limited.helpBtn.Visible));
                }
            }
        }

        [Theory]
        [InlineData("-1")]
        [InlineData("2")]
        [InlineData(null)]
        public void HelpButton_HidesAtTheNextCheckWhenTheAnswerChanges(string answer)
        {
            using (Launcher server = new Launcher())
            {
                // Answer "0" makes the button visible first, so the later hide can only come from
                // the changed answer.
                server.Serve("0.0.0.1", "0");
                using (BehindTheCdCheck limited = LimitedVersion(server))
                {
                    Assert.True(Launcher.Pump(() => limited.helpBtn.Visible));
                    // Rewrites the served help answer to -1, 2 or nothing at all (null).
                    server.WriteServed("publisher.example/config/TW", answer);

                    // The button is expected to hide only once a check runs, so the tick is forced
                    // here.
                    limited.RecheckNow();

                    Assert.True(Launcher.Pump(() => !limited.helpBtn.Visible));
                }
            }
        }

        [Fact]
        public void HelpButton_OpensOneWarning_ThenStartsQuickSupport()
        {
            using (Launcher server = new Launcher())
            {
                server.Serve("0.0.0.1", "0");
                using (BehindTheCdCheck limited = LimitedVersion(server))
                {
                    Assert.True(Launcher.Pump(() => limited.helpBtn.Visible));

                    // The first click opens the warning. The second must reuse the same static
                    // instance and leave exactly one such form open.
                    limited.ClickHelp();
                    TeamViewerWarningWindow warning = TeamViewerWarningWindow.instance;
                    limited.ClickHelp();
                    Assert.NotNull(warning);
                    Assert.Same(warning, TeamViewerWarningWindow.instance);
                    Assert.Single(Application.OpenForms.OfType<TeamViewerWarningWindow>());

                    // Pressing "Continua" must clear the warning's instance and open the
                    // please-wait window. A further click while that window is up must not bring
                    // the warning back.
                    warning.Controls.OfType<Button>().Single(b => b.Text == "Continua").PerformClick();
                    Assert.Null(TeamViewerWarningWindow.instance);
                    Assert.NotNull(TWPleaseWaitWindow.instance);
                    limited.ClickHelp();
                    Assert.Null(TeamViewerWarningWindow.instance);

                    // The please-wait window closes by itself, and then the quick-support window
                    // appears. The test closes it by title so that no instance is left running.
                    Assert.True(Launcher.Pump(() => TWPleaseWaitWindow.instance == null));
                    Assert.True(Launcher.WaitForWindow("TeamViewer QuickSupport"));
                    Launcher.CloseWindow("TeamViewer QuickSupport");
                }
            }
        }

        [Fact]
        public void QuickSupportMissing_SaysSo_AndClosesThePleaseWaitWindow()
        {
            // Moving the quick-support executable aside makes its start fail.
            string quickSupport = Path.Combine(Launcher.Built, "TeamViewerQS-YOUR_MODULE_ID.exe");
            File.Move(quickSupport, quickSupport + ".away");
            bool said = false;
            // The test thread is busy in Pump, so another thread waits for the error box and
            // dismisses it with Return; "said" records whether the box appeared.
            new Thread(() => { said = Launcher.WaitForWindow("Eroare"); Launcher.Press("Return"); }).Start();
            try
            {
                using (Launcher server = new Launcher())
                using (BehindTheCdCheck limited = LimitedVersion(server))
                {
                    // Showing the please-wait window is what starts the attempt. The window must
                    // clear its instance within the longer limit of 30 passed to Pump.
                    new TWPleaseWaitWindow().Show();

                    Assert.True(Launcher.Pump(() => TWPleaseWaitWindow.instance == null, 30));
                    Assert.True(said);
                }
            }
            finally
            {
                // Puts the executable back so later tests find it.
                File.Move(quickSupport + ".away", quickSupport);
            }
        }
    }
}
