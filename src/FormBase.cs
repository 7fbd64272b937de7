/*
 * Base form offering video playback for clicked picture boxes, single-instance handling of the
 * TeamViewer warning and wait windows, and a periodic TWCheck that shows or hides a help button.
 * setupTWRecheck must be given that button before checks can update it. doBaseLoad closes the form
 * when Security.checkSecurity fails.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Management;
using Microsoft.Win32;

namespace SolveRen
{
    public class FormBase : Form
    {
        System.Windows.Forms.Timer recheckTimer = new System.Windows.Forms.Timer();
        private TWCheck twCheck;
        private PictureBox helpBtn;

        public FormBase() : base() { }

        protected void doPartClick(object sender, EventArgs e)
        {
            // The sender's Name picks the file, so a PictureBox named part1 opens Video\part1.mp4
            // beside the executable.
            Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\Video\\" + (sender as PictureBox).Name + ".mp4");
        }

        protected void LaunchTeamViewer()
        {
            // An open TWPleaseWaitWindow takes priority; an existing warning window is focused
            // rather than duplicated.
            if (TWPleaseWaitWindow.instance == null)
            {
                if (TeamViewerWarningWindow.instance == null)
                {
                    TeamViewerWarningWindow warning = new TeamViewerWarningWindow();
                    warning.Show();
                }
                else
                {
                    TeamViewerWarningWindow.instance.Focus();
                }
            }
            else
            {
                TWPleaseWaitWindow.instance.Focus();
            }
        }

        protected void setupTWRecheck(PictureBox helpBtn)
        {
            this.helpBtn = helpBtn;
            recheckTimer.Interval = 300 * 1000; // interval is 5 minutes, value is 300000
            recheckTimer.Tick += new EventHandler(recheckTimer_Tick);
            recheckTimer.Start();
            // Calling the handler directly runs the first check now instead of after a full
            // interval.
            recheckTimer_Tick(recheckTimer, EventArgs.Empty);
        }

        private void recheckTimer_Tick(object sender, EventArgs e)
        {
            AsyncOperation am = AsyncOperationManager.CreateOperation(null);
            // Each tick makes a new TWCheck whose thread starts in its constructor; the operation
            // is created here on the UI thread so the callback returns to it.
            twCheck = new TWCheck(am);
            twCheck.TWCheckDone += delegate { doSetTWStatus(helpBtn); };
            if (twCheck.IsDone) doSetTWStatus(helpBtn); // ended before it had a handler
        }

        protected void doSetTWStatus(PictureBox helpBtn)
        {
            helpBtn.Enabled = false;
            helpBtn.Visible = false;
            // The button is hidden on every call and shown again only for OK or NO_TECHNICIANS.
            if (TWCheck.State == TWCheckStatus.OK || TWCheck.State == TWCheckStatus.NO_TECHNICIANS)
            {
                helpBtn.Enabled = true;
                helpBtn.Visible = true;
            }
        }

        protected void doBaseLoad()
        {
            if (!Security.checkSecurity())
            {
                MessageBox.Show("Va rugam să introduceţi CD-ul si sa reporniti aplicatia.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // BeginInvoke defers the close until the current Load processing has finished.
                BeginInvoke(new MethodInvoker(Close));
            }
        }
    }
}
