/*
 * BackgroundWorker that, on its worker thread, starts the bundled executable beside the
 * application with elevation and waits until that process is idle, leaving it in resultProcess.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace SolveRen
{
    public class TWLauncher : BackgroundWorker
    {
        public Process resultProcess;

        public TWLauncher()
        {
            DoWork += new DoWorkEventHandler(doWork);
            WorkerReportsProgress = false;
        }

        private void doWork(object sender, DoWorkEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\TeamViewerQS-YOUR_MODULE_ID.exe");
            psi.Verb = "runas";
            resultProcess = Process.Start(psi);
            resultProcess.WaitForInputIdle();
        }
    }
}
