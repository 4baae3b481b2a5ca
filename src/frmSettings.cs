/*
 * Chooses which lap source RaceGlobals.com holds. On OK the controls are saved, and a new source
 * is made when the chosen one differs from the current one, or always for the decoder hardware.
 * The old source's events are detached and its port closed first, then the new source is opened on
 * the port text. Finally MySettingsEvent is raised, the form hides and the main window gets focus.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// Chooses the lap source (Demo, Keyboard or the Pelrazo decoder) and the decoder's port.
    /// </summary>
    public class frmSettings : Form
    {
        public event EventHandler MySettingsEvent;

        private GroupBox grpSource;
        public RadioButton optDemo;
        public RadioButton optKeyboard;
        public RadioButton optPelrazoHardware;
        private Label lblPort;
        public ComboBox cmbPorts;
        private Button btnAutoDetect;
        private Button btnOK;

        public frmSettings()
        {
            InitializeComponent();
            // The port list is read once, when the form is built, so ports that appear later are
            // not listed.
            cmbPorts.Items.AddRange(SerialPort.GetPortNames());
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            Settings.LoadAllSettings(Application.ProductName, this);
        }

        private void btnAutoDetect_Click(object sender, EventArgs e)
        {
            // The detected port only fills the box; it takes effect when OK reopens the source.
            cmbPorts.Text = RaceGlobals.com.AutoSetComPort();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.SaveAllSettings(Application.ProductName, this);
            MySettings.Setting.Demo = optDemo.Checked;

            // Demo and Keyboard are recreated only when the current source is not already that
            // type, so pressing OK again keeps the existing object.
            bool demo = optDemo.Checked && !(RaceGlobals.com is Demo);
            bool keyboard = optKeyboard.Checked && !(RaceGlobals.com is Keyboard);
            // The Pelrazo port is reopened on every OK, so a new port or Auto-detect's applies.
            bool pelrazo = optPelrazoHardware.Checked;
            if (demo || keyboard || pelrazo)
            {
                // Race.Start subscribes to whichever source is current at that moment, so a
                // replacement source is picked up at the next Start.
                RaceGlobals.com.DisconnectEvents();
                RaceGlobals.com.CloseComPort();
                if (demo)
                    RaceGlobals.com = new Demo();
                if (keyboard)
                    RaceGlobals.com = new Keyboard();
                if (pelrazo)
                    RaceGlobals.com = new Com();
                // Every new source, Demo and Keyboard included, is opened with the port text.
                RaceGlobals.com.OpenComPort(cmbPorts.Text);
            }

            MySettingsEvent?.Invoke(this, EventArgs.Empty);
            Hide();
            RaceGlobals.FrmMain.Focus();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.optDemo = new System.Windows.Forms.RadioButton();
            this.optKeyboard = new System.Windows.Forms.RadioButton();
            this.optPelrazoHardware = new System.Windows.Forms.RadioButton();
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.btnAutoDetect = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.optDemo);
            this.grpSource.Controls.Add(this.optKeyboard);
            this.grpSource.Controls.Add(this.optPelrazoHardware);
            this.grpSource.Location = new System.Drawing.Point(20, 15);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(260, 115);
            this.grpSource.Text = "Lap source";
            // 
            // optDemo
            // 
            this.optDemo.Checked = true;
            this.optDemo.Location = new System.Drawing.Point(15, 22);
            this.optDemo.Name = "optDemo";
            this.optDemo.Size = new System.Drawing.Size(230, 24);
            this.optDemo.Text = "Demo";
            // 
            // optKeyboard
            // 
            this.optKeyboard.Location = new System.Drawing.Point(15, 52);
            this.optKeyboard.Name = "optKeyboard";
            this.optKeyboard.Size = new System.Drawing.Size(230, 24);
            this.optKeyboard.Text = "Keyboard (0-9)";
            // 
            // optPelrazoHardware
            // 
            this.optPelrazoHardware.Location = new System.Drawing.Point(15, 82);
            this.optPelrazoHardware.Name = "optPelrazoHardware";
            this.optPelrazoHardware.Size = new System.Drawing.Size(230, 24);
            this.optPelrazoHardware.Text = "Pelrazo hardware";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(20, 148);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(60, 23);
            this.lblPort.Text = "Port";
            // 
            // cmbPorts
            // 
            this.cmbPorts.Location = new System.Drawing.Point(85, 145);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(195, 24);
            // 
            // btnAutoDetect
            // 
            this.btnAutoDetect.Location = new System.Drawing.Point(20, 185);
            this.btnAutoDetect.Name = "btnAutoDetect";
            this.btnAutoDetect.Size = new System.Drawing.Size(125, 30);
            this.btnAutoDetect.Text = "Auto-detect";
            this.btnAutoDetect.Click += new System.EventHandler(this.btnAutoDetect_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(155, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 30);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmSettings
            // 
            this.ClientSize = new System.Drawing.Size(300, 235);
            this.Controls.Add(this.grpSource);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.btnAutoDetect);
            this.Controls.Add(this.btnOK);
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grpSource.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
