using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace SolveRen.Tests
{
    public class UpdateTests
    {
        const string Question = "Actualizare disponibila";

        [Fact]
        public void NewerVersionOnServer_AsksAndDownloadsTheUpdateOnYes()
        {
            using (Launcher launcher = new Launcher())
            {
                launcher.Serve("0.0.0.2", "0");
                launcher.Set("LauncherDownloadFolder", launcher.Folder + "/", product: false);

                launcher.Start("--no-gpu-check");

                Assert.True(Launcher.WaitForWindow(Question));
                Launcher.Press("Return");
                Assert.True(launcher.Exited());
                Assert.Equal(File.ReadAllBytes(Path.Combine(launcher.Www, "updates.example", "uploads", "update", "evaluare0.exe")), File.ReadAllBytes(Path.Combine(launcher.Folder, "evaluare0.exe")));
                Assert.Null(launcher.GameLog);
            }
        }

        [Theory]
        [InlineData("HEAD")]
        [InlineData("GET")]
        public void UpdateFailingOnTheServer_SaysSoAndEnds(string failingRequest)
        {
            using (Launcher launcher = new Launcher())
            using (HttpListener server = new HttpListener())
            {
                // Binds any host name on the port taken from launcher.Proxy, so the launcher's
                // requests reach this listener.
                server.Prefixes.Add("http://*:" + new Uri(launcher.Proxy).Port + "/");
                server.Start();
                // A background thread does not keep the test process alive; it leaves its loop
                // once the listener is disposed.
                new Thread(() => Answer(server, failingRequest)) { IsBackground = true }.Start();

                launcher.Start("--no-gpu-check");

                Assert.True(Launcher.WaitForWindow(Question));
                Launcher.Press("Return");
                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(launcher.Exited());
                Assert.Null(launcher.GameLog);
            }
        }

        /// <summary>A server with 0.0.0.2 on it whose update file answers 404 to the failing request.</summary>
        static void Answer(HttpListener server, string failingRequest)
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = server.GetContext();
                    using (HttpListenerResponse response = context.Response)
                    {
                        string path = context.Request.Url.AbsolutePath;
                        if (path.EndsWith("/VERSIONS/evaluare0"))
                        {
                            byte[] version = Encoding.ASCII.GetBytes("0.0.0.2");
                            response.OutputStream.Write(version, 0, version.Length);
                        }
                        else if (path.EndsWith("/evaluare0.exe") && context.Request.HttpMethod != failingRequest)
                        {
                            // The method that should succeed gets 200 with a declared length of
                            // 1000. For example, with failingRequest "GET", HEAD succeeds and GET
                            // falls through to 404.
                            response.ContentLength64 = 1000;
                        }
                        else
                        {
                            response.StatusCode = 404;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // the listener is closed at the end of the test
            }
        }

        [Theory]
        [InlineData("0.0.0.1")]
        [InlineData(null)]
        public void SameVersionOrNoAnswer_RunsTheGameWithoutAsking(string version)
        {
            using (Launcher launcher = new Launcher())
            {
                // For null nothing is served, so the launcher gets no version answer.
                if (version != null) launcher.Serve(version, "0");

                launcher.Start("--no-gpu-check");

                Assert.True(launcher.Exited());
                Assert.NotNull(launcher.GameLog);
            }
        }

        [Fact]
        public void DontAskAgain_KeepsTheQuestionAwayUntilTheLauncherChanges()
        {
            using (Launcher launcher = new Launcher())
            {
                launcher.Serve("0.0.0.2", "0");
                launcher.Start("--no-gpu-check");
                Assert.True(Launcher.WaitForWindow(Question));
                // Tab Tab space ticks the box the test expects to stop future questions, and
                // Escape closes the question without updating. The game then runs, and
                // CanAskForUpdate is stored as 0.
                Launcher.Press("Tab Tab space Escape");
                Assert.True(launcher.Exited());
                Assert.NotNull(launcher.GameLog);
                Assert.Equal(0, launcher.Get("CanAskForUpdate"));

                // The second run must exit with no question, because nothing waits for the window.
                launcher.Start("--no-gpu-check");
                Assert.True(launcher.Exited());

                // Changing "CurrentVersion " makes the launcher count as changed, so the question
                // must come back.
                launcher.Set("CurrentVersion ", "0.0.0.0");
                launcher.Start("--no-gpu-check");
                Assert.True(Launcher.WaitForWindow(Question));
            }
        }
    }
}
