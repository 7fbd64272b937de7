/*
 * Reports whether any logical drive holds a data.dll whose first four bytes equal the first four
 * numbers in InfoHolder.securityData. The numbers are parsed on each call into the static data
 * array, and alreadyChecked is set once parsing succeeds. A data.dll that cannot be read because
 * of an IOException still passes when setup.exe and instPROD.exe sit on the same drive.
 */
using System;
using System.IO;

namespace SolveRen
{
    public class Security
    {
        public static int[] data;
        public static bool alreadyChecked = false;

        public static bool checkSecurity()
        {
            string[] data_strings = InfoHolder.securityData.Split(new char[] { ',' });

            data = new int[data_strings.Length];

            for (int i = 0; i < data_strings.Length; i++)
            {
                try
                {
                    // Any value that is not an integer fails the whole check before alreadyChecked
                    // is set.
                    data[i] = int.Parse(data_strings[i].Trim());
                }
                catch
                {
                    return false;
                }
            }

            alreadyChecked = true;
            bool resp = false;
            if (data == null)
            {
                resp = true;
            }
            else
            {
                if (data.Length == 0)
                {
                    resp = true;
                }
            }

            if (resp)
            {
                return false;
            }

            string[] drives = Directory.GetLogicalDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                // Drives are tried in the order GetLogicalDrives returns them, and the first
                // matching drive ends the search with true.
                if (File.Exists(drives[i] + "data.dll"))
                {
                    bool flag = true;
                    try
                    {
                        Byte[] a;
                        using (Stream stream = File.Open(drives[i] + "data.dll", FileMode.Open, FileAccess.Read))
                        {
                            using (BinaryReader br = new BinaryReader(stream))
                            {
                                stream.Position = 0;
                                // A file shorter than four bytes yields a shorter array, so the
                                // comparison below throws IndexOutOfRangeException, which the last
                                // catch turns into a mismatch.
                                a = br.ReadBytes(4);
                            }
                        }
                        for (int j = 0; j < 4; j++)
                        {
                            if (a[j] != data[j])
                            {
                                flag = false;
                            }
                        }
                    }
                    catch (IOException e)
                    {
                        e.ToString();
                        // posibil ca data.dll sa fie blocat de joc
                        if (!File.Exists(drives[i] + "setup.exe") || !File.Exists(drives[i] + "instPROD.exe"))
                        {
                            flag = false;
                        }
                    }
                    catch
                    {
                        flag = false;
                    }

                    if (flag)
                    {
                        return true;
                    }
                }
            }

            // No drive had a data.dll that passed.
            return false;
        }
    }
}
