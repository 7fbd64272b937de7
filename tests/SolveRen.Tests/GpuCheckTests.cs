using System.IO;
using Xunit;

namespace SolveRen.Tests
{
    public class GpuCheckTests
    {
        static Launcher WithCard(string caption, string driverDate)
        {
            Launcher launcher = new Launcher();
            File.WriteAllText(Path.Combine(launcher.Folder, "Win32_VideoController.txt"), "Caption=" + caption + "\nDriverDate=" + driverDate + "\n");
            return launcher;
        }

        [Fact]
        public void CardWithoutDriver_OpensTheLimitedVersionAfterAMessage()
        {
            using (Launcher launcher = WithCard("Standard VGA Graphics Adapter", "20120101000000.000000-000"))
            {
                launcher.Start();

                Assert.True(Launcher.WaitForWindow("Eroare"));
                Launcher.Press("Return");
                Assert.True(Launcher.WaitForWindow(Launcher.LimitedWindow));
                Assert.Null(launcher.GameLog);
            }
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void IntelGCard_OpensTheLimitedVersionWhenDriversAreChecked(int checkDriverVersion, bool limited)
        {
            using (Launcher launcher = WithCard("Intel G41 Express Chipset", "20120101000000.000000-000"))
            {
                launcher.Set("CheckDriverVersion", checkDriverVersion, product: false);

                launcher.Start();

                if (limited)
                {
                    Assert.True(Launcher.WaitForWindow("Eroare"));
                    Launcher.Press("Return");
                    Assert.True(Launcher.WaitForWindow(Launcher.LimitedWindow));
                }
                else
                {
                    Assert.True(launcher.Exited());
                    Assert.NotNull(launcher.GameLog);
                }
            }
        }

        [Theory]
        [InlineData("Tab Tab space shift+Tab shift+Tab space", false)]
        [InlineData("Tab Tab space shift+Tab space", true)]
        public void OldDriverAfterACrash_AsksThroughDriverWarning(string keys, bool game)
        {
            using (Launcher launcher = WithCard("NVIDIA GeForce 8600 GT", "20080101000000.000000-000"))
            {
                launcher.Set("CrashFlag", 1);

                launcher.Start();

                Assert.True(Launcher.WaitForWindow("Atentie"));
                Launcher.Press(keys);
                Assert.Equal(!game, Launcher.WaitForWindow(Launcher.LimitedWindow, game ? 3 : 20));
                if (!game)
                {
                    Assert.True(Launcher.WaitForWindow("Eroare"));
                    Launcher.Press("Return");
                }
                Assert.True(launcher.Exited());
                Assert.Equal(game, launcher.GameLog != null);
                Assert.Equal(game ? 0 : 1, launcher.Get("DefaultDriverAnswer"));
            }
        }

        [Theory]
        [InlineData(1, false)]
        [InlineData(0, true)]
        public void RememberedDriverAnswer_SkipsDriverWarning(int answer, bool game)
        {
            using (Launcher launcher = WithCard("NVIDIA GeForce 8600 GT", "20080101000000.000000-000"))
            {
                launcher.Set("CrashFlag", 1);
                launcher.Set("DefaultDriverAnswer", answer);

                launcher.Start();

                Assert.Equal(!game, Launcher.WaitForWindow(Launcher.LimitedWindow, game ? 3 : 20));
                Assert.False(Launcher.WaitForWindow("Atentie", 1));
                Assert.Equal(game, launcher.GameLog != null);
            }
        }

        [Theory]
        [InlineData("NVIDIA GeForce 8600 GT", "")]
        [InlineData("", "20120101000000.000000-000")]
        public void CardNotSayingItsNameOrDriverDate_RunsTheGame(string caption, string driverDate)
        {
            using (Launcher launcher = WithCard(caption, driverDate))
            {
                launcher.Set("CrashFlag", 1);

                launcher.Start();

                Assert.True(launcher.Exited());
                Assert.NotNull(launcher.GameLog);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GpuCheck_IsSkippedByArgumentOrSetting(bool argument)
        {
            using (Launcher launcher = WithCard("Standard VGA Graphics Adapter", "20080101000000.000000-000"))
            {
                if (!argument) launcher.Set("no-gpu-check", 1, product: false);

                launcher.Start(argument ? "--no-gpu-check" : "");

                Assert.True(launcher.Exited());
                Assert.NotNull(launcher.GameLog);
            }
        }
    }
}
