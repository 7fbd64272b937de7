/*
 * Starts the game executable that sits beside the launcher, or falls back to the limited DiagForm
 * window. On the way it clears a leftover update download, turns the update prompt back on after a
 * version change, and may offer a server update in place of the launch. WMI video data, stored
 * settings and a consecutive-crash counter kept across runs pick the fallback; a crash raises that
 * counter and a clean exit resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;

namespace SolveRen
{
    static class Program
    {
        static void Main(string[] args_array)
        {
            // ========== Enter parameters ==============
            string exe_name = InfoHolder.exeName;
            string current_version = InfoHolder.versionNumber;
            // ========== end parameters ==============
            string downloadpath;

            // Without the game executable beside the launcher there is nothing to start, so Main
            // exits with no message.
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + exe_name))
            {
                return;
            }
            try
            {
                // Removes an update file left by an earlier download, from the stored download
                // folder or the temp folder when none is stored; any failure is ignored so it
                // never blocks the launch.
                downloadpath = DataStorage.getDefaultDownloadFolder();
                if(string.IsNullOrEmpty(downloadpath))
                {
                    downloadpath = Path.GetTempPath();
                }
                if (!string.IsNullOrEmpty(downloadpath))
                {
                    Console.WriteLine(Path.GetTempPath() + "Deleting:" + downloadpath + DataStorage.getUpdateFileName());
                    if (File.Exists(downloadpath + DataStorage.getUpdateFileName()))
                    {
                        File.Delete(downloadpath + DataStorage.getUpdateFileName());
                    }
                }
            }
            catch
            {
            }

            // A version different from the stored one sets CanAsk back to true and stores the new
            // version, so the update question is shown again after each upgrade.
            if (DataStorage.getCurrentVersion() != current_version)
            {
                DataStorage.setCanAsk(true);
                DataStorage.setCurrentVersion(current_version);
            }

            Application.EnableVisualStyles();

            if (DataStorage.getCanAsk())
            {
                Application.Run(new PleaseWaitWindow());
                // VersionCheck.State is a static value read after the wait window closes; any
                // other state, ERROR included, skips the question and goes on to the launch.
                if (VersionCheck.State == VersionCheckState.NEWER_ON_SERVER)
                {
                    UpdateQuestionBox box = new UpdateQuestionBox();
                    Application.Run(box);
                    if (box.answeredYes)
                    {
                        // Accepting the update ends Main after the download window, so the game is
                        // not started in this run.
                        Application.Run(new DownloadWindow());
                        return;
                    }
                }
            }

            List<string> cmdLine = new List<string>(args_array);

            if (cmdLine.Contains("--force-limited"))
            {
                LaunchWindow();
                return;
            }

            if (!cmdLine.Contains("--no-gpu-check"))
            {
                if (!DataStorage.getNoGPUCheck())
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
                    string caption = "";
                    string drvdate = "";
                    int year = 0;

                    // Each controller overwrites caption and year, so with several controllers the
                    // last one reported decides; with none, caption stays empty and year stays 0.
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        foreach (PropertyData prop in mo.Properties)
                        {
                            if (prop.Name == "Caption")
                            {
                                caption = Convert.ToString(prop.Value);
                            }
                            if (prop.Name == "DriverDate")
                            {
                                // DriverDate is a WMI datetime such as 20090115000000.000000-000,
                                // giving 2009; text shorter than four characters or not starting
                                // with an integer gives 2099, which never passes the year < 2010
                                // test below.
                                drvdate = Convert.ToString(prop.Value);
                                if (drvdate.Length < 4 || !int.TryParse(drvdate.Substring(0, 4), out year))
                                {
                                    year = 2099;
                                }
                            }
                        }
                    }

                    // Captions starting with Standard or Microsoft count as a missing video driver
                    // and lead to the limited window after an error message.
                    if (caption.StartsWith("Standard") || caption.StartsWith("Microsoft"))
                    {
                        MessageBox.Show("Deoarece nu aveti instalat driver-ul placii video, veti putea viziona doar animatiile educative.\r\nVa recomandam sa remediati problema pentru a beneficia de intregul continut al produsului.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        LaunchWindow();
                        return;
                    }

                    if (DataStorage.getShouldCheckDriverVersion())
                    {
                        if (caption.StartsWith("Intel Q") || caption.StartsWith("Intel G"))
                        {
                            MessageBox.Show("Deoarece placa video a calculatorului dumneavoastra este sub cerintele minime, veti putea vizualiza doar animatiile educative.\r\nConsultati cerintele de sistem de pe plicul CD-ului."
                                + "\r\nVa recomandam sa remediati problema pentru a beneficia de intregul continut al produsului.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            LaunchWindow();
                            return;
                        }
                    }

                    // The driver prompt needs all three: driver checking on, the stored crash flag
                    // set and a year before 2010, so 2009 qualifies and the fallback 2099 never
                    // does.
                    if (DataStorage.getShouldCheckDriverVersion() && DataStorage.getCrashFlag() && year < 2010)
                    {
                        // A stored answer of -1 asks again through DriverWarning; 1 picks the
                        // limited window; any other value goes on to the full game.
                        if(DataStorage.getDefaultDriverAnswer() == -1)
                        {
                            var window = new DriverWarning();
                            Application.Run(window);

                            if (window.result == DriverWarning.DriverWarningResult.RUN_SAFE_MOD)
                            {
                                LaunchWindow();
                                return;
                            }
                        }
                        else
                        {
                            if(DataStorage.getDefaultDriverAnswer() == 1)
                            {
                                LaunchWindow();
                                return;
                            }
                        }
                    }
                }
            }

            // More than ten consecutive crashes, e.g. 11, prompt the user; the stored driver
            // answer is reset to -1 whichever button is chosen.
            if(DataStorage.getConsecutiveCrashCount() > 10)
            {
               var answerGPU = MessageBox.Show("Ati intampinat mai multe erori tehnice pe parcursul rularii produsului Zarvex.\r\nVa recomandam sa cereti ajutorul unui specialist.\r\nDoriti sa vizionati doar animatiile educative?", "Eroare", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                DataStorage.setDefaultDriverAnswer(-1);

                if(answerGPU == DialogResult.Yes)
                {
                    LaunchWindow();
                    return;
                }
            }

            ProcessStartInfo startInfo;

            startInfo = new ProcessStartInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + exe_name);

            string args = DataStorage.getForceArguments();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;

            // The log goes to LocalApplicationData under the executable name without extension
            // plus _log.txt, appended after any forced arguments from DataStorage.
            if (args.Trim() == "")
            {
                startInfo.Arguments = "-logFile \"" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Path.GetFileNameWithoutExtension(InfoHolder.exeName) + "_log.txt" + "\"";
            }
            else
            {
                startInfo.Arguments = args + " -logFile \"" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Path.GetFileNameWithoutExtension(InfoHolder.exeName) + "_log.txt" + "\"";
            }

            var proc = Process.Start(startInfo);
            proc.BeginOutputReadLine(); // read what the game writes, or it blocks on a full pipe
            proc.BeginErrorReadLine();
            proc.WaitForExit();

            bool exitedNormally;
            // With -useForceClose among the arguments, an exit code of -1 also counts as normal,
            // alongside 0.
            if (startInfo.Arguments.Contains("-useForceClose"))
            {
                exitedNormally = ((proc.ExitCode == 0) || (proc.ExitCode == -1));
            }
            else
            {
                exitedNormally = (proc.ExitCode == 0);
            }

            if (!exitedNormally)
            {
                // From 0, a first crash makes 1 and only asks for a restart; a second consecutive
                // crash makes 2 and switches to the limited window.
                DataStorage.increaseConsecutiveCrashCount();
                if (DataStorage.getConsecutiveCrashCount() >= 2)
                {
                    MessageBox.Show("A aparut o problema pe parcursul rularii produsului Zarvex. Veti putea viziona doar animatiile educative.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LaunchWindow();
                    return;
                }
                MessageBox.Show("A aparut o problema pe parcursul rularii softului. Va rugam sa reporniti aplicatia."
                       , "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // A clean exit resets the counter, so only consecutive failures reach the
                // thresholds above.
                DataStorage.resetConsecutiveCrashCount();
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows DiagForm unless it disposed itself while being built, then pumps messages by hand
        /// every 250 ms until Application.OpenForms is empty, in place of Application.Run.
        /// </summary>
        private static void LaunchWindow()
        {
            DiagForm window = new DiagForm();

            if (!window.IsDisposed)
            {
                window.Show();
            }

            while (Application.OpenForms.Count > 0)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(250);
            }
        }
    }
}
