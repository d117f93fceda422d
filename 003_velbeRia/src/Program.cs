/*
 * Shows FormMain only when this call creates the named mutex; if another instance already created
 * it, Main returns at once without opening a window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace velbeRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            bool aNew_instance;

            // The mutex object lives for as long as Run keeps the main form open.
            using (Mutex instance = new Mutex(true, "BriviVo_VelbeRia5_Mutex", out aNew_instance))
            {
                if (aNew_instance)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormMain());
                }
            }

        }
    }
}
