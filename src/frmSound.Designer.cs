namespace LapCounter
{
    partial class frmSound
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkANewLeader = new System.Windows.Forms.CheckBox();
            this.chkABest = new System.Windows.Forms.CheckBox();
            this.chkAPersonalBest = new System.Windows.Forms.CheckBox();
            this.chkAPositionChange = new System.Windows.Forms.CheckBox();
            this.grpAnnouncer = new System.Windows.Forms.GroupBox();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.txtRunningOrderEvery = new System.Windows.Forms.TextBox();
            this.chkRunningOrder = new System.Windows.Forms.CheckBox();
            this.chkPBwithName = new System.Windows.Forms.CheckBox();
            this.chkBestLapWithName = new System.Windows.Forms.CheckBox();
            this.chkLapTimeWithName = new System.Windows.Forms.CheckBox();
            this.chkALapTime = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbSounds = new System.Windows.Forms.GroupBox();
            this.cmbBeep = new System.Windows.Forms.ComboBox();
            this.chkF1 = new System.Windows.Forms.CheckBox();
            this.cmbGo = new System.Windows.Forms.ComboBox();
            this.chkGo = new System.Windows.Forms.CheckBox();
            this.cmbOverallBest = new System.Windows.Forms.ComboBox();
            this.chkSOverallBest = new System.Windows.Forms.CheckBox();
            this.cmbBestLap = new System.Windows.Forms.ComboBox();
            this.chkSBestLap = new System.Windows.Forms.CheckBox();
            this.cmbEveryLap = new System.Windows.Forms.ComboBox();
            this.chkSEveryLap = new System.Windows.Forms.CheckBox();
            this.grpAnnouncerTime = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRaceStartsInSecondsC = new System.Windows.Forms.TextBox();
            this.chkRaceStartsInC = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRaceStartsInSecondsB = new System.Windows.Forms.TextBox();
            this.chkRaceStartsInB = new System.Windows.Forms.CheckBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.txtRaceStartsInSecondsA = new System.Windows.Forms.TextBox();
            this.chkRaceStartsInA = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbVoice = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grpAnnouncer.SuspendLayout();
            this.gbSounds.SuspendLayout();
            this.grpAnnouncerTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkANewLeader
            // 
            this.chkANewLeader.AutoSize = true;
            this.chkANewLeader.Location = new System.Drawing.Point(22, 37);
            this.chkANewLeader.Name = "chkANewLeader";
            this.chkANewLeader.Size = new System.Drawing.Size(113, 24);
            this.chkANewLeader.TabIndex = 0;
            this.chkANewLeader.Text = "New Leader";
            this.chkANewLeader.UseVisualStyleBackColor = true;
            this.chkANewLeader.CheckedChanged += new System.EventHandler(this.chkNewLeader_CheckedChanged);
            // 
            // chkABest
            // 
            this.chkABest.AutoSize = true;
            this.chkABest.Location = new System.Drawing.Point(22, 67);
            this.chkABest.Name = "chkABest";
            this.chkABest.Size = new System.Drawing.Size(92, 24);
            this.chkABest.TabIndex = 1;
            this.chkABest.Text = "Best Lap";
            this.chkABest.UseVisualStyleBackColor = true;
            // 
            // chkAPersonalBest
            // 
            this.chkAPersonalBest.AutoSize = true;
            this.chkAPersonalBest.Location = new System.Drawing.Point(22, 97);
            this.chkAPersonalBest.Name = "chkAPersonalBest";
            this.chkAPersonalBest.Size = new System.Drawing.Size(127, 24);
            this.chkAPersonalBest.TabIndex = 3;
            this.chkAPersonalBest.Text = "Personal Best";
            this.chkAPersonalBest.UseVisualStyleBackColor = true;
            // 
            // chkAPositionChange
            // 
            this.chkAPositionChange.AutoSize = true;
            this.chkAPositionChange.Location = new System.Drawing.Point(22, 157);
            this.chkAPositionChange.Name = "chkAPositionChange";
            this.chkAPositionChange.Size = new System.Drawing.Size(223, 24);
            this.chkAPositionChange.TabIndex = 7;
            this.chkAPositionChange.Text = "Position Change Top 4 Only";
            this.chkAPositionChange.UseVisualStyleBackColor = true;
            // 
            // grpAnnouncer
            // 
            this.grpAnnouncer.Controls.Add(this.lblMinutes);
            this.grpAnnouncer.Controls.Add(this.txtRunningOrderEvery);
            this.grpAnnouncer.Controls.Add(this.chkRunningOrder);
            this.grpAnnouncer.Controls.Add(this.chkPBwithName);
            this.grpAnnouncer.Controls.Add(this.chkBestLapWithName);
            this.grpAnnouncer.Controls.Add(this.chkLapTimeWithName);
            this.grpAnnouncer.Controls.Add(this.chkALapTime);
            this.grpAnnouncer.Controls.Add(this.chkAPositionChange);
            this.grpAnnouncer.Controls.Add(this.chkAPersonalBest);
            this.grpAnnouncer.Controls.Add(this.chkABest);
            this.grpAnnouncer.Controls.Add(this.chkANewLeader);
            this.grpAnnouncer.Location = new System.Drawing.Point(49, 27);
            this.grpAnnouncer.Name = "grpAnnouncer";
            this.grpAnnouncer.Size = new System.Drawing.Size(342, 255);
            this.grpAnnouncer.TabIndex = 4;
            this.grpAnnouncer.TabStop = false;
            this.grpAnnouncer.Text = "Announcer";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(255, 188);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(65, 20);
            this.lblMinutes.TabIndex = 13;
            this.lblMinutes.Text = "Minutes";
            // 
            // txtRunningOrderEvery
            // 
            this.txtRunningOrderEvery.Location = new System.Drawing.Point(203, 185);
            this.txtRunningOrderEvery.Name = "txtRunningOrderEvery";
            this.txtRunningOrderEvery.Size = new System.Drawing.Size(46, 26);
            this.txtRunningOrderEvery.TabIndex = 9;
            this.txtRunningOrderEvery.Text = "1";
            // 
            // chkRunningOrder
            // 
            this.chkRunningOrder.AutoSize = true;
            this.chkRunningOrder.Location = new System.Drawing.Point(22, 187);
            this.chkRunningOrder.Name = "chkRunningOrder";
            this.chkRunningOrder.Size = new System.Drawing.Size(175, 24);
            this.chkRunningOrder.TabIndex = 8;
            this.chkRunningOrder.Text = "Running Order Every";
            this.chkRunningOrder.UseVisualStyleBackColor = true;
            // 
            // chkPBwithName
            // 
            this.chkPBwithName.AutoSize = true;
            this.chkPBwithName.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkPBwithName.Location = new System.Drawing.Point(171, 97);
            this.chkPBwithName.Name = "chkPBwithName";
            this.chkPBwithName.Size = new System.Drawing.Size(106, 24);
            this.chkPBwithName.TabIndex = 4;
            this.chkPBwithName.Text = "With Name";
            this.chkPBwithName.UseVisualStyleBackColor = true;
            // 
            // chkBestLapWithName
            // 
            this.chkBestLapWithName.AutoSize = true;
            this.chkBestLapWithName.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkBestLapWithName.Location = new System.Drawing.Point(171, 67);
            this.chkBestLapWithName.Name = "chkBestLapWithName";
            this.chkBestLapWithName.Size = new System.Drawing.Size(106, 24);
            this.chkBestLapWithName.TabIndex = 2;
            this.chkBestLapWithName.Text = "With Name";
            this.chkBestLapWithName.UseVisualStyleBackColor = true;
            // 
            // chkLapTimeWithName
            // 
            this.chkLapTimeWithName.AutoSize = true;
            this.chkLapTimeWithName.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkLapTimeWithName.Location = new System.Drawing.Point(171, 127);
            this.chkLapTimeWithName.Name = "chkLapTimeWithName";
            this.chkLapTimeWithName.Size = new System.Drawing.Size(106, 24);
            this.chkLapTimeWithName.TabIndex = 6;
            this.chkLapTimeWithName.Text = "With Name";
            this.chkLapTimeWithName.UseVisualStyleBackColor = true;
            this.chkLapTimeWithName.CheckedChanged += new System.EventHandler(this.chkLapTimeWithName_CheckedChanged);
            // 
            // chkALapTime
            // 
            this.chkALapTime.AutoSize = true;
            this.chkALapTime.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkALapTime.Location = new System.Drawing.Point(22, 127);
            this.chkALapTime.Name = "chkALapTime";
            this.chkALapTime.Size = new System.Drawing.Size(93, 24);
            this.chkALapTime.TabIndex = 5;
            this.chkALapTime.Text = "Lap Time";
            this.chkALapTime.UseVisualStyleBackColor = true;
            this.chkALapTime.CheckedChanged += new System.EventHandler(this.chkLapTime_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(605, 435);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 35);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbSounds
            // 
            this.gbSounds.Controls.Add(this.cmbBeep);
            this.gbSounds.Controls.Add(this.chkF1);
            this.gbSounds.Controls.Add(this.cmbGo);
            this.gbSounds.Controls.Add(this.chkGo);
            this.gbSounds.Controls.Add(this.cmbOverallBest);
            this.gbSounds.Controls.Add(this.chkSOverallBest);
            this.gbSounds.Controls.Add(this.cmbBestLap);
            this.gbSounds.Controls.Add(this.chkSBestLap);
            this.gbSounds.Controls.Add(this.cmbEveryLap);
            this.gbSounds.Controls.Add(this.chkSEveryLap);
            this.gbSounds.Location = new System.Drawing.Point(409, 27);
            this.gbSounds.Name = "gbSounds";
            this.gbSounds.Size = new System.Drawing.Size(376, 255);
            this.gbSounds.TabIndex = 0;
            this.gbSounds.TabStop = false;
            this.gbSounds.Text = "Sounds";
            // 
            // cmbBeep
            // 
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.Location = new System.Drawing.Point(196, 185);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(140, 28);
            this.cmbBeep.TabIndex = 9;
            this.cmbBeep.Text = "beep.wav";
            this.toolTip1.SetToolTip(this.cmbBeep, "Used on Formula 1 start  screen.  Beep with every light.  \r\n Beep.wav sound is recommended.\r\n");
            // 
            // chkF1
            // 
            this.chkF1.AutoSize = true;
            this.chkF1.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkF1.Location = new System.Drawing.Point(18, 187);
            this.chkF1.Name = "chkF1";
            this.chkF1.Size = new System.Drawing.Size(136, 24);
            this.chkF1.TabIndex = 8;
            this.chkF1.Text = "F1 Count Beep";
            this.toolTip1.SetToolTip(this.chkF1, "Used on Formula 1 start  screen.  Beep with every light.  \r\n Beep.wav sound is recommended.\r\n");
            this.chkF1.UseVisualStyleBackColor = true;
            this.chkF1.CheckedChanged += new System.EventHandler(this.chkF1_CheckedChanged);
            // 
            // cmbGo
            // 
            this.cmbGo.FormattingEnabled = true;
            this.cmbGo.Location = new System.Drawing.Point(196, 146);
            this.cmbGo.Name = "cmbGo";
            this.cmbGo.Size = new System.Drawing.Size(140, 28);
            this.cmbGo.TabIndex = 7;
            this.cmbGo.Text = "StartHorn.wav";
            // 
            // chkGo
            // 
            this.chkGo.AutoSize = true;
            this.chkGo.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkGo.Location = new System.Drawing.Point(18, 150);
            this.chkGo.Name = "chkGo";
            this.chkGo.Size = new System.Drawing.Size(53, 24);
            this.chkGo.TabIndex = 6;
            this.chkGo.Text = "GO";
            this.chkGo.UseVisualStyleBackColor = true;
            this.chkGo.CheckedChanged += new System.EventHandler(this.chkGo_CheckedChanged);
            // 
            // cmbOverallBest
            // 
            this.cmbOverallBest.FormattingEnabled = true;
            this.cmbOverallBest.Location = new System.Drawing.Point(196, 105);
            this.cmbOverallBest.Name = "cmbOverallBest";
            this.cmbOverallBest.Size = new System.Drawing.Size(140, 28);
            this.cmbOverallBest.TabIndex = 5;
            this.cmbOverallBest.Text = "goby3.wav";
            // 
            // chkSOverallBest
            // 
            this.chkSOverallBest.AutoSize = true;
            this.chkSOverallBest.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkSOverallBest.Location = new System.Drawing.Point(18, 107);
            this.chkSOverallBest.Name = "chkSOverallBest";
            this.chkSOverallBest.Size = new System.Drawing.Size(113, 24);
            this.chkSOverallBest.TabIndex = 4;
            this.chkSOverallBest.Text = "Overall Best";
            this.chkSOverallBest.UseVisualStyleBackColor = true;
            this.chkSOverallBest.CheckedChanged += new System.EventHandler(this.chkSOverallBest_CheckedChanged);
            // 
            // cmbBestLap
            // 
            this.cmbBestLap.FormattingEnabled = true;
            this.cmbBestLap.Location = new System.Drawing.Point(196, 65);
            this.cmbBestLap.Name = "cmbBestLap";
            this.cmbBestLap.Size = new System.Drawing.Size(140, 28);
            this.cmbBestLap.TabIndex = 3;
            this.cmbBestLap.Text = "goby1.wav";
            // 
            // chkSBestLap
            // 
            this.chkSBestLap.AutoSize = true;
            this.chkSBestLap.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkSBestLap.Location = new System.Drawing.Point(18, 67);
            this.chkSBestLap.Name = "chkSBestLap";
            this.chkSBestLap.Size = new System.Drawing.Size(92, 24);
            this.chkSBestLap.TabIndex = 2;
            this.chkSBestLap.Text = "Best Lap";
            this.chkSBestLap.UseVisualStyleBackColor = true;
            this.chkSBestLap.CheckedChanged += new System.EventHandler(this.chkSBestLap_CheckedChanged);
            // 
            // cmbEveryLap
            // 
            this.cmbEveryLap.FormattingEnabled = true;
            this.cmbEveryLap.Location = new System.Drawing.Point(196, 25);
            this.cmbEveryLap.Name = "cmbEveryLap";
            this.cmbEveryLap.Size = new System.Drawing.Size(140, 28);
            this.cmbEveryLap.TabIndex = 1;
            this.cmbEveryLap.Text = "beep.wav";
            // 
            // chkSEveryLap
            // 
            this.chkSEveryLap.AutoSize = true;
            this.chkSEveryLap.Checked = global::LapCounter.Properties.Settings.Default.Everylap;
            this.chkSEveryLap.Location = new System.Drawing.Point(18, 27);
            this.chkSEveryLap.Name = "chkSEveryLap";
            this.chkSEveryLap.Size = new System.Drawing.Size(98, 24);
            this.chkSEveryLap.TabIndex = 0;
            this.chkSEveryLap.Text = "Every Lap";
            this.chkSEveryLap.UseVisualStyleBackColor = true;
            this.chkSEveryLap.CheckedChanged += new System.EventHandler(this.chkEveryLap_CheckedChanged);
            // 
            // grpAnnouncerTime
            // 
            this.grpAnnouncerTime.Controls.Add(this.label2);
            this.grpAnnouncerTime.Controls.Add(this.txtRaceStartsInSecondsC);
            this.grpAnnouncerTime.Controls.Add(this.chkRaceStartsInC);
            this.grpAnnouncerTime.Controls.Add(this.label1);
            this.grpAnnouncerTime.Controls.Add(this.txtRaceStartsInSecondsB);
            this.grpAnnouncerTime.Controls.Add(this.chkRaceStartsInB);
            this.grpAnnouncerTime.Controls.Add(this.lblSeconds);
            this.grpAnnouncerTime.Controls.Add(this.txtRaceStartsInSecondsA);
            this.grpAnnouncerTime.Controls.Add(this.chkRaceStartsInA);
            this.grpAnnouncerTime.Location = new System.Drawing.Point(49, 313);
            this.grpAnnouncerTime.Name = "grpAnnouncerTime";
            this.grpAnnouncerTime.Size = new System.Drawing.Size(341, 157);
            this.grpAnnouncerTime.TabIndex = 7;
            this.grpAnnouncerTime.TabStop = false;
            this.grpAnnouncerTime.Text = "Announcer 2";
            this.grpAnnouncerTime.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = "Seconds";
            // 
            // txtRaceStartsInSecondsC
            // 
            this.txtRaceStartsInSecondsC.Location = new System.Drawing.Point(172, 87);
            this.txtRaceStartsInSecondsC.Name = "txtRaceStartsInSecondsC";
            this.txtRaceStartsInSecondsC.Size = new System.Drawing.Size(46, 26);
            this.txtRaceStartsInSecondsC.TabIndex = 3;
            this.txtRaceStartsInSecondsC.Text = "15";
            // 
            // chkRaceStartsInC
            // 
            this.chkRaceStartsInC.AutoSize = true;
            this.chkRaceStartsInC.Location = new System.Drawing.Point(21, 87);
            this.chkRaceStartsInC.Name = "chkRaceStartsInC";
            this.chkRaceStartsInC.Size = new System.Drawing.Size(129, 24);
            this.chkRaceStartsInC.TabIndex = 16;
            this.chkRaceStartsInC.Text = "Race Starts in";
            this.chkRaceStartsInC.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Seconds";
            // 
            // txtRaceStartsInSecondsB
            // 
            this.txtRaceStartsInSecondsB.Location = new System.Drawing.Point(172, 56);
            this.txtRaceStartsInSecondsB.Name = "txtRaceStartsInSecondsB";
            this.txtRaceStartsInSecondsB.Size = new System.Drawing.Size(46, 26);
            this.txtRaceStartsInSecondsB.TabIndex = 2;
            this.txtRaceStartsInSecondsB.Text = "10";
            // 
            // chkRaceStartsInB
            // 
            this.chkRaceStartsInB.AutoSize = true;
            this.chkRaceStartsInB.Location = new System.Drawing.Point(22, 57);
            this.chkRaceStartsInB.Name = "chkRaceStartsInB";
            this.chkRaceStartsInB.Size = new System.Drawing.Size(129, 24);
            this.chkRaceStartsInB.TabIndex = 13;
            this.chkRaceStartsInB.Text = "Race Starts in";
            this.chkRaceStartsInB.UseVisualStyleBackColor = true;
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(230, 27);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(72, 20);
            this.lblSeconds.TabIndex = 12;
            this.lblSeconds.Text = "Seconds";
            // 
            // txtRaceStartsInSecondsA
            // 
            this.txtRaceStartsInSecondsA.Location = new System.Drawing.Point(172, 24);
            this.txtRaceStartsInSecondsA.Name = "txtRaceStartsInSecondsA";
            this.txtRaceStartsInSecondsA.Size = new System.Drawing.Size(46, 26);
            this.txtRaceStartsInSecondsA.TabIndex = 1;
            this.txtRaceStartsInSecondsA.Text = "5";
            // 
            // chkRaceStartsInA
            // 
            this.chkRaceStartsInA.AutoSize = true;
            this.chkRaceStartsInA.Location = new System.Drawing.Point(22, 25);
            this.chkRaceStartsInA.Name = "chkRaceStartsInA";
            this.chkRaceStartsInA.Size = new System.Drawing.Size(129, 24);
            this.chkRaceStartsInA.TabIndex = 0;
            this.chkRaceStartsInA.Text = "Race Starts in";
            this.chkRaceStartsInA.UseVisualStyleBackColor = true;
            // 
            // cmbVoice
            // 
            this.cmbVoice.FormattingEnabled = true;
            this.cmbVoice.Location = new System.Drawing.Point(409, 313);
            this.cmbVoice.Name = "cmbVoice";
            this.cmbVoice.Size = new System.Drawing.Size(376, 28);
            this.cmbVoice.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbVoice, "Used on Formula 1 start  screen.  Beep with every light.  \r\n Beep.wav sound is recommended.\r\n");
            this.cmbVoice.Visible = false;
            // 
            // frmSound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(806, 500);
            this.Controls.Add(this.cmbVoice);
            this.Controls.Add(this.grpAnnouncerTime);
            this.Controls.Add(this.gbSounds);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAnnouncer);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmSound";
            this.Text = "Sound";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSound_FormClosing);
            this.Load += new System.EventHandler(this.frmSound_Load);
            this.grpAnnouncer.ResumeLayout(false);
            this.grpAnnouncer.PerformLayout();
            this.gbSounds.ResumeLayout(false);
            this.gbSounds.PerformLayout();
            this.grpAnnouncerTime.ResumeLayout(false);
            this.grpAnnouncerTime.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox grpAnnouncer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbSounds;
        public System.Windows.Forms.CheckBox chkANewLeader;
        public System.Windows.Forms.CheckBox chkABest;
        public System.Windows.Forms.CheckBox chkAPersonalBest;
        public System.Windows.Forms.CheckBox chkAPositionChange;
        public System.Windows.Forms.CheckBox chkSEveryLap;
        public System.Windows.Forms.CheckBox chkALapTime;
        public System.Windows.Forms.CheckBox chkSOverallBest;
        public System.Windows.Forms.CheckBox chkSBestLap;
        public System.Windows.Forms.ComboBox cmbEveryLap;
        public System.Windows.Forms.ComboBox cmbOverallBest;
        public System.Windows.Forms.ComboBox cmbBestLap;
        public System.Windows.Forms.CheckBox chkLapTimeWithName;
        public System.Windows.Forms.CheckBox chkPBwithName;
        public System.Windows.Forms.CheckBox chkBestLapWithName;
        public System.Windows.Forms.CheckBox chkRunningOrder;
        public System.Windows.Forms.ComboBox cmbGo;
        public System.Windows.Forms.CheckBox chkGo;
        private System.Windows.Forms.GroupBox grpAnnouncerTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRaceStartsInSecondsC;
        public System.Windows.Forms.CheckBox chkRaceStartsInC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRaceStartsInSecondsB;
        public System.Windows.Forms.CheckBox chkRaceStartsInB;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.TextBox txtRaceStartsInSecondsA;
        public System.Windows.Forms.CheckBox chkRaceStartsInA;
        public System.Windows.Forms.ComboBox cmbBeep;
        public System.Windows.Forms.CheckBox chkF1;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ComboBox cmbVoice;
        private System.Windows.Forms.Label lblMinutes;
        public System.Windows.Forms.TextBox txtRunningOrderEvery;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
