/*
 * Lays out the application's folders under the user's Documents folder and seeds them from the wav
 * and html folders in the current working directory. CreateDir builds the folder tree, and
 * CopyFiles then copies wav files into the sound folder and html files into the data folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LapCounter
{
    public static class MyFiles
    {        
        private static string fileName;
        public static string mydocpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        /// <summary>
        /// Every folder sits under Documents\PelrazoRCLapCounter. These keep a trailing backslash,
        /// while pelrazoWeb has none.
        /// </summary>
        public static string mySoundPath = mydocpath + @"\PelrazoRCLapCounter\sound\";
        public static string myDataPath = mydocpath + @"\PelrazoRCLapCounter\data\";
        public static string myDataCSVPath = mydocpath + @"\PelrazoRCLapCounter\datacsv\";
        public static string pelrazoPath = mydocpath + @"\PelrazoRCLapCounter\";
        public static string pelrazoWeb = mydocpath + @"\PelrazoRCLapCounter";

        public static void CreateDir()
        {
            // CreateDirectory does nothing for folders that already exist, so repeated calls
            // succeed.
            Directory.CreateDirectory(pelrazoPath);
            Directory.CreateDirectory(mySoundPath);
            Directory.CreateDirectory(myDataPath);
            Directory.CreateDirectory(myDataCSVPath);
        }

        public static void CopyFiles()
        {                             

            // Relative paths resolve against the current working directory, which need not be the
            // executable's folder.
            if (Directory.Exists("wav"))
            {
                foreach (string wavFile in Directory.GetFiles(@".\wav\"))
                {
                    fileName = Path.GetFileName(wavFile);
                    var destFile = Path.Combine(mySoundPath, fileName);

                    // Files already present at the destination are skipped, so only missing ones
                    // are copied.
                    if (!File.Exists(destFile))
                    {
                        File.Copy(wavFile, destFile, true);
                    }
                }

            }
            else
            {
                MessageBox.Show("Can't find wav files");
            }

            if (Directory.Exists("html"))
            {
                foreach (string htmlFile in Directory.GetFiles(@".\html\"))
                {
                    fileName = Path.GetFileName(htmlFile);
                    var destFile = Path.Combine(myDataPath, fileName);

                    if (!File.Exists(destFile))
                    {
                        File.Copy(htmlFile, destFile, true);
                    }
                }
            }
            else
            {
                MessageBox.Show("Can't find html/.css files");
            }

            // File.Delete raises no error when the file is absent.
            File.Delete("live_data.css"); //deletes the live_data.css file from the installation directory.
        }

    }
}
