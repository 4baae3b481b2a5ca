/*
 * Lets the user pick which race events are announced and which wav file plays for each sound
 * event, and publishes the chosen sounds to RaceGlobals as Wav objects. The constructor builds the
 * controls, loads saved settings over them, subscribes to the race's valid-lap event and lists
 * installed speech voices. Load fills the sound combos from the sound folder and calls SoundSetUp.
 * OK and closing both save settings and hide the form rather than disposing it. Each sound
 * checkbox plays its current sound when toggled.
 */
using System;
using System.IO;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace LapCounter
{
    using Properties;

    public partial class frmSound : Form
    {
        private string dir;
        public SpeechSynthesizer reader = new SpeechSynthesizer();

        public frmSound()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that saved values overwrite the designer defaults,
            // such as the combo texts.
            Settings.LoadAllSettings(Application.ProductName, this);
            RaceGlobals.myrace2.ValidLapEvent += OnValidLap;

            comboItems();
        }

        private void OnValidLap(object sender, Racer racer)
        {
        }

        /// <summary>
        /// Reads the combos through RaceGlobals.frmSound rather than this, so that reference must
        /// be set before Load calls this method.
        /// </summary>
        public void SoundSetUp() // updata sound
        {
            // Combo text is a bare file name, either picked from the list or typed in, such as the
            // default "StartHorn.wav".
            RaceGlobals.GoWav = new Wav(RaceGlobals.frmSound.cmbGo.Text);
            RaceGlobals.EveryLapWav = new Wav(RaceGlobals.frmSound.cmbEveryLap.Text);
            RaceGlobals.BestLapWav = new Wav(RaceGlobals.frmSound.cmbBestLap.Text);
            RaceGlobals.Overallbest = new Wav(RaceGlobals.frmSound.cmbOverallBest.Text);
            RaceGlobals.BeepWav = new Wav(RaceGlobals.frmSound.cmbBeep.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.SaveAllSettings(Application.ProductName, this);
            // Only the Every Lap choice is copied into MySettings here, and only on OK.
            MySettings.Sound.EveryLap = chkSEveryLap.Checked;
            SoundSetUp(); // updata sound
            Hide();
            RaceGlobals.FrmMain.Focus();
        }

        private void frmSound_Load(object sender, EventArgs e)
        {
            // GetFiles returns full paths, so GetFileName trims each one, turning a full path into
            // "beep.wav" to match the designer defaults; a missing folder throws here.
            var sounds = Directory.GetFiles(MyFiles.mySoundPath);
            cmbEveryLap.Items.AddRange(sounds.Select(filePath => Path.GetFileName(filePath)).ToArray());
            cmbBestLap.Items.AddRange(sounds.Select(filePath => Path.GetFileName(filePath)).ToArray());
            cmbOverallBest.Items.AddRange(sounds.Select(filePath => Path.GetFileName(filePath)).ToArray());
            cmbGo.Items.AddRange(sounds.Select(filePath => Path.GetFileName(filePath)).ToArray());
            cmbBeep.Items.AddRange(sounds.Select(filePath => Path.GetFileName(filePath)).ToArray());

            SoundSetUp();
        }

        private void comboItems()
        {
            // Voice descriptions fill cmbVoice, which the designer leaves hidden.
            foreach (InstalledVoice voice in reader.GetInstalledVoices())
            {
                VoiceInfo info = voice.VoiceInfo;
                cmbVoice.Items.Add(info.Description);
            }
        }

        private void frmSound_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user's close keeps this instance alive so it can be shown again with its
            // choices intact; an application exit or Windows shutdown goes through. Settings are
            // saved on every close attempt, not only on OK.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            Settings.SaveAllSettings(Application.ProductName, this);
            Hide();
            RaceGlobals.FrmMain.Focus();
        }

        private void chkEveryLap_CheckedChanged(object sender, EventArgs e)
        {
            // The Wav objects stay null until SoundSetUp first runs on Load, so a toggle before
            // then plays nothing.
            if (RaceGlobals.EveryLapWav != null)
                RaceGlobals.EveryLapWav.Play();
        }

        private void chkNewLeader_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkLapTime_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkLapTimeWithName_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSBestLap_CheckedChanged(object sender, EventArgs e)
        {
            if (RaceGlobals.BestLapWav != null)
                RaceGlobals.BestLapWav.Play();
        }

        private void chkSOverallBest_CheckedChanged(object sender, EventArgs e)
        {
            if (RaceGlobals.Overallbest != null)
                RaceGlobals.Overallbest.Play();
        }

        private void chkGo_CheckedChanged(object sender, EventArgs e)
        {
            if (RaceGlobals.GoWav != null)
                RaceGlobals.GoWav.Play();
        }

        private void chkF1_CheckedChanged(object sender, EventArgs e)
        {
            if (RaceGlobals.BeepWav != null)
                RaceGlobals.BeepWav.Play();
        }
    }
}
