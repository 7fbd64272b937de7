/*
 * Static settings shared by the launcher: the game executable name and the version that Program
 * compares with stored data, plus update and drive-check values.
 */
namespace SolveRen
{
    public class InfoHolder
    {
        public static string exeName = "CalatorieVacanta.exe";
        public static string productName = "O calatorie distractiva spre vacanta";
        public static string versionNumber = "0.0.0.1";
        public static string versionFileName = "evaluare0";
        public static string securityData = "71,101,24,222,93";
        public static string updateURL = "http://updates.example/uploads/update/evaluare0.exe";

        public InfoHolder() { }
    }
}
