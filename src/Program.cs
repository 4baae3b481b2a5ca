/*
 * Starts the main form, allowing one running instance by holding a named mutex for the life of the
 * message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace LapCounter
{
    static class Program
    {
        static Mutex mutex = new Mutex(false, "Pelrazo-ID20200818");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Waits up to three seconds for another instance to release the mutex before giving up
            // with a message.
            if (!mutex.WaitOne(TimeSpan.FromSeconds(3), false))
            {               
                MessageBox.Show("Application already started!", "", MessageBoxButtons.OK);                
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new frmRCLapCounter());             
            }
            finally
            {
                mutex.ReleaseMutex();
            }

        }
    }
}
