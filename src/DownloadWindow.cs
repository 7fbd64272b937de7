/*
 * Downloads the file named by InfoHolder.updateURL into the configured download folder and then
 * runs it. On load it first deletes any earlier copy of the file. It then sends a HEAD request to
 * read Content-Length and compares that size with the free space on the target drive. Any failure
 * shows an error box and closes the form. Only after these checks does it start an asynchronous
 * WebClient download: the progress events drive the bar and label, and the completion handler
 * launches the file elevated and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace SolveRen
{
    public partial class DownloadWindow : Form
    {
        public DownloadWindow()
        {
            InitializeComponent();
        }

        private void DownloadWindow_Load(object sender, EventArgs e)
        {
            // A leftover copy is removed first; if it cannot be deleted, the update stops here.
            if (File.Exists(DataStorage.getDefaultDownloadFolder() + DataStorage.getUpdateFileName()))
            {
                try
                {
                    File.Delete(DataStorage.getDefaultDownloadFolder() + DataStorage.getUpdateFileName());
                }
                catch
                {
                    MessageBox.Show("A aparut o problema pe parcursul actualizarii produsului OBNORIX. Va rugam sa reporniti aplicatia.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
            }

            WebRequest req = WebRequest.Create(InfoHolder.updateURL);

            // HEAD fetches only headers, so the size check happens before any body is transferred.
            req.Method = "HEAD";

            bool hadError = false;
            bool hasSpace = true;
            int downloadSize = 0;
            
            try
            {
                using (WebResponse resp = req.GetResponse())
                {
                    long contentSize;

                    // A missing or non-numeric Content-Length counts as an error and ends the
                    // update.
                    if (long.TryParse(resp.Headers.Get("Content-Length"), out contentSize))
                    {
                        DriveInfo drive = new DriveInfo(DataStorage.getDefaultDownloadFolder());
                        double contentSizeMB = contentSize / 1024.0 / 1024;
                        // The rounded megabytes are used only in the message: 5,767,168 bytes is
                        // 5.5 MB and rounds to 6.
                        downloadSize = (int) Math.Round(contentSizeMB);
                        // The comparison is in bytes, and free space exactly equal to the size
                        // also counts as not enough.
                        if (drive.AvailableFreeSpace <= contentSize)
                        {
                            hasSpace = false;
                        }
                    }
                    else
                    {
                        hadError = true;
                    }
                }
            }
            catch (WebException)
            {
                // Only WebException is caught here; exceptions of other types are not handled in
                // this method.
                hadError = true;
            }

            if (hadError)
            {
                MessageBox.Show("A aparut o problema pe parcursul actualizarii produsului OBNORIX. Va rugam sa reporniti aplicatia.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            if (!hasSpace)
            {
                MessageBox.Show("Nu aveti destul spatiu liber(" + downloadSize + "MB).", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            WebClient webClient = new WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            // The call returns at once. Because the WebClient is started on the UI thread, its
            // events come back on that thread, which lets the handlers update controls directly.
            webClient.DownloadFileAsync(new Uri(InfoHolder.updateURL), DataStorage.getDefaultDownloadFolder() + DataStorage.getUpdateFileName());
        }

        void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show("A aparut o problema pe parcursul actualizarii produsului OBNORIX. Va rugam sa reporniti aplicatia.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(DataStorage.getDefaultDownloadFolder() + DataStorage.getUpdateFileName());
            // The "runas" verb asks the shell to start the downloaded file elevated.
            psi.Verb = "runas";
            System.Diagnostics.Process.Start(psi);
            Close();
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage is bytes received over the total, so 3,000 of 12,000 gives 25.
            progressBar1.Value = (int)Math.Round(e.BytesReceived * 100.0 / e.TotalBytesToReceive);
            label1.Text = "Se descarca actualizarea... " + progressBar1.Value + "%";
        }
    }
}
