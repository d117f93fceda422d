using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace velbeRia.Tests
{
    /// <summary>
    /// What the program expects beside itself, provided for the test host, whose folder is not the
    /// program's.
    /// </summary>
    public static class TestHost
    {
        private static readonly object sync = new object();

        /// <summary>
        /// FormDocument loads its icons (wbrl.ico, wbrt.ico) from Application.StartupPath; they are
        /// copied there from the test output folder when they are missing.
        /// </summary>
        public static void ProvideProgramFiles()
        {
            lock (sync)
            {
                string from = Path.GetDirectoryName(typeof(TestHost).Assembly.Location);
                foreach (string name in new string[] { "wbrl.ico", "wbrt.ico" })
                {
                    string target = Path.Combine(Application.StartupPath, name);
                    if (File.Exists(target))
                    {
                        continue;
                    }
                    try
                    {
                        File.Copy(Path.Combine(from, name), target);
                    }
                    catch (IOException)
                    {
                        // Another test run copied it meanwhile.
                        if (!File.Exists(target))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A user who closes every message box the program shows (a closed box answers Cancel),
        /// handing its text to said. The returned timer runs until it is disposed.
        /// </summary>
        public static Timer CloseMessageBoxes(Action<string> said)
        {
            Timer user = new Timer();
            user.Interval = 100;
            user.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    if (Application.OpenForms[i].GetType().Name == "MessageBoxForm")
                    {
                        said((string)Application.OpenForms[i].GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Application.OpenForms[i]));
                        Application.OpenForms[i].Close();
                    }
            };
            user.Start();
            return user;
        }
    }
}
