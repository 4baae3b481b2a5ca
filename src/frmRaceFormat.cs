/*
 * Edits the race type, lap count and time. Settings stores the controls under the product name,
 * and Save copies the values into MySettings, raises RaceFormatEvent and closes the dialog. Load
 * and FormClosing both reload the stored values, so the controls always show what was last saved.
 */
using System;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// Chooses the type and length of the next race. The race types are listed in eRaceType's
    /// order, so the selected index is the type.
    /// </summary>
    public class frmRaceFormat : Form
    {
        public event EventHandler RaceFormatEvent;

        public ComboBox cmbRaceType;
        public TextBox txtLaps;
        public ComboBox cmbTime;
        private Label lblRaceType;
        private Label lblLaps;
        private Label lblTime;
        private Button btnSave;

        public frmRaceFormat()
        {
            InitializeComponent();
        }

        private void frmRaceFormat_Load(object sender, EventArgs e)
        {
            Settings.LoadAllSettings(Application.ProductName, this);
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            // A non-numeric lap count stops Save before anything is stored or raised.
            if (!int.TryParse(txtLaps.Text, out int laps))
            {
                MessageBox.Show("Laps value Not numeric");
                return;
            }
            // The designer selects index 1, Laps, so there is an index to cast unless the stored
            // settings clear it.
            MySettings.RaceType = (eRaceType)cmbRaceType.SelectedIndex;
            MySettings.NumberOfLaps = laps;
            // "5 min" is 300 seconds.
            MySettings.Time = TextHelper.StrToInt(cmbTime.Text.Split(' ')[0]) * 60;
            Settings.SaveAllSettings(Application.ProductName, this);
            // Raised after both the stored settings and MySettings are updated, so listeners read
            // the new values.
            RaceFormatEvent?.Invoke(this, EventArgs.Empty);
            // Ends ShowDialog, which hides the form.
            DialogResult = DialogResult.OK;
        }

        private void frmRaceFormat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed without Save, the saved choices stand, as the label and the race have them;
            // after Save they are the ones on show.
            Settings.LoadAllSettings(Application.ProductName, this);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRaceType = new System.Windows.Forms.Label();
            this.cmbRaceType = new System.Windows.Forms.ComboBox();
            this.lblLaps = new System.Windows.Forms.Label();
            this.txtLaps = new System.Windows.Forms.TextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.cmbTime = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRaceType
            // 
            this.lblRaceType.Location = new System.Drawing.Point(20, 23);
            this.lblRaceType.Name = "lblRaceType";
            this.lblRaceType.Size = new System.Drawing.Size(100, 23);
            this.lblRaceType.Text = "Race Type";
            // 
            // cmbRaceType
            // 
            this.cmbRaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRaceType.Items.AddRange(new object[] { "Practice", "Laps", "Time", "Qualify Laps" });
            this.cmbRaceType.Location = new System.Drawing.Point(130, 20);
            this.cmbRaceType.Name = "cmbRaceType";
            this.cmbRaceType.Size = new System.Drawing.Size(150, 24);
            this.cmbRaceType.SelectedIndex = 1;
            // 
            // lblLaps
            // 
            this.lblLaps.Location = new System.Drawing.Point(20, 63);
            this.lblLaps.Name = "lblLaps";
            this.lblLaps.Size = new System.Drawing.Size(100, 23);
            this.lblLaps.Text = "Laps";
            // 
            // txtLaps
            // 
            this.txtLaps.Location = new System.Drawing.Point(130, 60);
            this.txtLaps.Name = "txtLaps";
            this.txtLaps.Size = new System.Drawing.Size(150, 24);
            this.txtLaps.Text = "10";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(20, 103);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(100, 23);
            this.lblTime.Text = "Time";
            // 
            // cmbTime
            // 
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.Items.AddRange(new object[] { "1 min", "2 min", "3 min", "4 min", "5 min", "6 min", "8 min", "10 min", "15 min", "20 min", "30 min" });
            this.cmbTime.Location = new System.Drawing.Point(130, 100);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(150, 24);
            this.cmbTime.SelectedIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmRaceFormat
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(310, 195);
            this.Controls.Add(this.lblRaceType);
            this.Controls.Add(this.cmbRaceType);
            this.Controls.Add(this.lblLaps);
            this.Controls.Add(this.txtLaps);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.cmbTime);
            this.Controls.Add(this.btnSave);
            this.Name = "frmRaceFormat";
            this.Text = "Race Format";
            this.Load += new System.EventHandler(this.frmRaceFormat_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRaceFormat_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
