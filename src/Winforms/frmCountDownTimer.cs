/*
 * Shows a large minutes:seconds label that a one-second UI timer counts down. Becoming visible
 * reloads the seconds from the Options form and restarts the timer, and reaching 0 stops it and
 * closes the form. Tick and visibility handlers both run on the UI thread, so they never overlap.
 */
using System;
using System.Windows.Forms;

namespace LapCounter.Winforms
{
    /// <summary>
    /// Counts down Options' count-down time before a race, a second a tick, and closes itself at
    /// 0. Each showing starts from the full time.
    /// </summary>
    public class frmCountDownTimer : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblTime;
        private Timer tmrCountDown;
        private int seconds;

        public frmCountDownTimer()
        {
            InitializeComponent();
        }

        private void frmCountDownTimer_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The count-down time is read again on every showing.
                seconds = RaceGlobals.frmOptions.CountDownTime;
                ShowTime();
                tmrCountDown.Start();
            }
        }

        private void tmrCountDown_Tick(object sender, EventArgs e)
        {
            // With 65 seconds the label shows 1:05, then 1:04 and so on down to 0:00, and then the
            // form closes.
            seconds--;
            ShowTime();
            // Using <= 0 also closes the form on the first tick when the count-down time is 0 or
            // less.
            if (seconds <= 0)
            {
                tmrCountDown.Stop();
                Close();
            }
        }

        private void ShowTime()
        {
            // D2 pads the seconds to two digits, so 65 shows as 1:05.
            lblTime.Text = string.Format("{0}:{1:D2}", seconds / 60, seconds % 60);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTime = new System.Windows.Forms.Label();
            this.tmrCountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Font = new System.Drawing.Font("Arial", 72F, System.Drawing.FontStyle.Bold);
            this.lblTime.Name = "lblTime";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrCountDown
            // 
            this.tmrCountDown.Interval = 1000;
            this.tmrCountDown.Tick += new System.EventHandler(this.tmrCountDown_Tick);
            // 
            // frmCountDownTimer
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.lblTime);
            this.Name = "frmCountDownTimer";
            this.Text = "Race starts in";
            this.VisibleChanged += new System.EventHandler(this.frmCountDownTimer_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
