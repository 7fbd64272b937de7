using System.IO;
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
        [InlineData("0.0.0.1")]
        [InlineData(null)]
        public void SameVersionOrNoAnswer_RunsTheGameWithoutAsking(string version)
        {
            using (Launcher launcher = new Launcher())
            {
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
                Launcher.Press("Tab Tab space Escape");
                Assert.True(launcher.Exited());
                Assert.NotNull(launcher.GameLog);
                Assert.Equal(0, launcher.Get("CanAskForUpdate"));

                launcher.Start("--no-gpu-check");
                Assert.True(launcher.Exited());

                launcher.Set("CurrentVersion ", "0.0.0.0");
                launcher.Start("--no-gpu-check");
                Assert.True(Launcher.WaitForWindow(Question));
            }
        }
    }
}
