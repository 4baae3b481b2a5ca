/*
 * Options dialog for the lap counter: it hands itself to the Settings helper to load values on
 * open and save them on close, and exposes its checkboxes and a combined countdown in seconds. On
 * load it also deletes old race data files from the data folder and its CSV folder when that
 * option is ticked. OK checks the countdown fields, raises OptionsChangedEvent, then closes, which
 * triggers the settings save.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LapCounter.Winforms
{
    public partial class frmOptions : Form
    {
        // control panel for the lap counter

        public event Action OptionsChangedEvent;

        public int CountDownTime
        {
            // Combines the two boxes into total seconds: minutes "2" and seconds "30" give 2 * 60
            // + 30 = 150.
            get { return TextHelper.StrToInt(txtMin.Text) * 60 + TextHelper.StrToInt(txtSec.Text); }
            set
            {
            }
        }

        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Settings...
            LapCounter.Settings.LoadAllSettings(Application.ProductName, this);
            // Runs after settings are loaded, so the checkbox and day count it reads hold whatever
            // values loading placed in them.
            deleteOldRaceFiles();

        }

        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fires on every close, including the Close call from OK, so settings are saved
            // however the form is dismissed.
            LapCounter.Settings.SaveAllSettings(Application.ProductName, this);
        }


        private void chkAutoSaveRaceData_CheckedChanged(object sender, EventArgs e)
        {
        }


        public void deleteOldRaceFiles()
        {
            // Any exception, such as a missing folder or a locked file, silently ends this pass
            // over the remaining files, but the CSV folder pass below still runs.
            try
            {
                if (chkDeleteFiles.Checked)
                {
                    string[] files = Directory.GetFiles(MyFiles.myDataPath);
                    // delete files older than n days
                    int n = LapCounter.TextHelper.StrToInt(txtDays.Text);

                    // A file is deleted when its creation time is more than n days before now:
                    // with n = 300, a file created 301 days ago goes and one created 299 days ago
                    // stays. A day count of zero or less deletes nothing, and css and html files
                    // are kept.
                    if (n > 0)
                    {
                        foreach (string filename in files)
                        {
                            string ext = Path.GetExtension(filename).TrimStart('.');
                            if (ext != "css" && ext != "html")
                            {
                                // Don't delete these files as they're stored in the data directory as well
                                System.IO.FileInfo file = new System.IO.FileInfo(filename);
                                if (file.CreationTime < DateTime.Now.AddDays(-n))
                                {
                                    file.Delete();
                                }
                            }
                        }

                    }
                }
            }
            catch 
            {
                // just ignore if anything fails
            }


            // now check ..\Data\CSV\ ...
            try
            {
                if (chkDeleteFiles.Checked)
                {
                    string[] files = Directory.GetFiles(MyFiles.myDataCSVPath);
                    // delete files older than n days
                    int n = LapCounter.TextHelper.StrToInt(txtDays.Text);

                    if (n > 0)
                    {
                        foreach (string filename in files)
                        {
                            string ext = Path.GetExtension(filename).TrimStart('.');
                            if (ext !=  "css" && ext !=  "html")
                            {
                                // Don't delete these files as they're stored in the data directory as well
                                System.IO.FileInfo file = new System.IO.FileInfo(filename);
                                if (file.CreationTime < DateTime.Now.AddDays(-n))
                                {
                                    file.Delete();
                                }
                            }
                        }

                    }
                }
            }
            catch
            {
                // just ignore if anything fails
            }

        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            int n;
            // Both fields must parse as whole numbers; the parsed value is discarded, and
            // CountDownTime does its own conversion when read.
            if (!int.TryParse(txtMin.Text, out n) || !int.TryParse(txtSec.Text, out n))
            {
                MessageBox.Show("Count Down values Not numeric");
                return;
            }
            OptionsChangedEvent();
            Close();
        }

        private void chkAutoSaveLapTimes_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
