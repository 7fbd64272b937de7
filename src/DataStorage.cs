/*
 * Reads and writes per-user registry values, most of them under a product subkey built from
 * InfoHolder.productName. The GPU check, download folder and driver-version check are read only
 * from the shared parent key, and the force arguments are read from both. Flags are stored as
 * DWORDs where 1 means true, and reads supply defaults. An unset value therefore reads as 0 or
 * false, except CanAskForUpdate and CheckDriverVersion, which read as true. The crash methods work
 * as a pair: increaseConsecutiveCrashCount bumps CrashCount and raises CrashFlag, and
 * resetConsecutiveCrashCount clears both.
 */
using System;
using Microsoft.Win32;

namespace SolveRen
{
    public class DataStorage
    {
        public static bool getCrashFlag()
        {
            // GetValue returns null when the subkey itself is missing and the given default when
            // only the value is missing, so the ?? covers the first case; any stored number other
            // than 1 reads as false.
            int crashflag = (int)(Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashFlag", 0) ?? 0);
            return crashflag == 1;
        }

        public static int getConsecutiveCrashCount() {
            return (int)(Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashCount", 0) ?? 0);
        }

        public static void resetConsecutiveCrashCount()
        {
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashCount", 0, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashFlag", 0, RegistryValueKind.DWord);
        }

        public static void increaseConsecutiveCrashCount() {
            // Reads the current count and writes it back plus one, so a stored 2 becomes 3 and an
            // unset counter becomes 1.
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashCount", getConsecutiveCrashCount() + 1, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CrashFlag", 1, RegistryValueKind.DWord);
        }

        public static void setCanAsk(bool value)
        {
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CanAskForUpdate", value?1:0, RegistryValueKind.DWord);
        }

        public static bool getCanAsk()
        {
            int value = (int) (Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CanAskForUpdate", 1) ?? 1);
            return value == 1;
        }

        public static void setCurrentVersion(string version)
        {
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CurrentVersion ", version, RegistryValueKind.String);
        }

        public static string getCurrentVersion()
        {
            return (string) Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "CurrentVersion ", "");
        }

        public static string getForceArguments()
        {
            // The shared-key value comes first and the product value is appended with no
            // separator, so "-a" and "-b" give "-a-b"; a missing key reads as null, which +=
            // treats as empty.
            string args = (string)Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX", "LauncherForceArguemnts", "");
            args += (string)Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "LauncherForceArguemnts", "");
            return args;
        }

        public static bool getNoGPUCheck()
        {
            return ((int) (Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX", "no-gpu-check", 0) ?? 0) == 1);
        }

        public static string getDefaultDownloadFolder()
        {
            // Callers append the update file name directly, so a stored folder must end with a
            // path separator; the temp path fallback covers both a missing value and a missing
            // key.
            return (string)Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX", "LauncherDownloadFolder", System.IO.Path.GetTempPath()) ?? System.IO.Path.GetTempPath();
        }

        public static string getUpdateFileName()
        {
            // Takes everything after the last '/', so "a/b/setup.exe" gives "setup.exe"; with no
            // '/' LastIndexOf returns -1 and the whole URL is returned.
            return InfoHolder.updateURL.Substring(InfoHolder.updateURL.LastIndexOf('/') + 1);
        }

        public static int getDefaultDriverAnswer()
        {
            try
            {
                // A missing subkey makes GetValue return null and the unboxing cast throw, as does
                // a non-DWORD value; the catch turns both into -1, the same as an unset value.
                return (int)Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "DefaultDriverAnswer", -1);
            }
            catch
            {
                return -1;
            }
        }

        public static void setDefaultDriverAnswer(int state)
        {
            Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX\\" + InfoHolder.productName, "DefaultDriverAnswer", state, RegistryValueKind.DWord);
        }

        public static bool getShouldCheckDriverVersion()
        {
            return ((int)(Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Editura OBNORIX", "CheckDriverVersion", 1) ?? 1) == 1);
        }
    }
}
