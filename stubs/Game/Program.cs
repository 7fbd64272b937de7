// Stand-in for the game (a Unity game, not rebuilt here). It writes its command line into the file
// given after -logFile and exits with the number given after -exitCode (0 without it), so that a
// crash can be played through the registry's LauncherForceArguemnts.
using System.IO;

namespace Game
{
    static class Program
    {
        static int Main(string[] args)
        {
            int exitCode = 0;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-logFile")
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(args[i + 1])); // a new user may have no local data folder yet
                    File.WriteAllText(args[i + 1], string.Join(" ", args));
                }
                if (args[i] == "-exitCode")
                {
                    exitCode = int.Parse(args[i + 1]);
                }
            }
            return exitCode;
        }
    }
}
