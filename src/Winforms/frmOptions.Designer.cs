namespace LapCounter.Winforms
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCountDownTimer = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDeleteFiles = new System.Windows.Forms.CheckBox();
            this.chkFormula1 = new System.Windows.Forms.CheckBox();
            this.chkColoredLines = new System.Windows.Forms.CheckBox();
            this.chkEnableEditLaps = new System.Windows.Forms.CheckBox();
            this.chkSaveAsCSV = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtSec = new System.Windows.Forms.TextBox();
            this.lblColon = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCountDownTimer
            // 
            this.lblCountDownTimer.AutoSize = true;
            this.lblCountDownTimer.Location = new System.Drawing.Point(64, 34);
            this.lblCountDownTimer.Name = "lblCountDownTimer";
            this.lblCountDownTimer.Size = new System.Drawing.Size(274, 24);
            this.lblCountDownTimer.TabIndex = 1;
            this.lblCountDownTimer.Text = "Count Down Timer MM:SS";
            this.toolTip1.SetToolTip(this.lblCountDownTimer, "Timer count down before race starts\r\nEnter minutes and seconds\r\n\r\n");
            // 
            // chkDeleteFiles
            // 
            this.chkDeleteFiles.AutoSize = true;
            this.chkDeleteFiles.Location = new System.Drawing.Point(67, 169);
            this.chkDeleteFiles.Name = "chkDeleteFiles";
            this.chkDeleteFiles.Size = new System.Drawing.Size(425, 28);
            this.chkDeleteFiles.TabIndex = 18;
            this.chkDeleteFiles.Text = "Delete race data files older than";
            this.toolTip1.SetToolTip(this.chkDeleteFiles, "Data stored in MyDocuments\\Pelrazo... \\ YYMMDD-hhmm.txt");
            this.chkDeleteFiles.UseVisualStyleBackColor = true;
            // 
            // chkFormula1
            // 
            this.chkFormula1.AutoSize = true;
            this.chkFormula1.Location = new System.Drawing.Point(69, 64);
            this.chkFormula1.Name = "chkFormula1";
            this.chkFormula1.Size = new System.Drawing.Size(413, 28);
            this.chkFormula1.TabIndex = 11;
            this.chkFormula1.Text = "Start race with Formula 1 Lights";
            this.toolTip1.SetToolTip(this.chkFormula1, "Formula 1 Start\r\n Uses random time between Red and Green Lights\r\n");
            this.chkFormula1.UseVisualStyleBackColor = true;
            // 
            // chkColoredLines
            // 
            this.chkColoredLines.AutoSize = true;
            this.chkColoredLines.Location = new System.Drawing.Point(67, 204);
            this.chkColoredLines.Name = "chkColoredLines";
            this.chkColoredLines.Size = new System.Drawing.Size(413, 28);
            this.chkColoredLines.TabIndex = 31;
            this.chkColoredLines.Text = "Use colored rows in main display";
            this.toolTip1.SetToolTip(this.chkColoredLines, "Data stored in MyDocuments\\Pelrazo... \\ YYMMDD-hhmm.txt");
            this.chkColoredLines.UseVisualStyleBackColor = true;
            // 
            // chkEnableEditLaps
            // 
            this.chkEnableEditLaps.AutoSize = true;
            this.chkEnableEditLaps.Location = new System.Drawing.Point(67, 239);
            this.chkEnableEditLaps.Name = "chkEnableEditLaps";
            this.chkEnableEditLaps.Size = new System.Drawing.Size(293, 28);
            this.chkEnableEditLaps.TabIndex = 20;
            this.chkEnableEditLaps.Text = "Enable add/remove laps";
            this.toolTip1.SetToolTip(this.chkEnableEditLaps, "Use  Ctrl or Shift and id # to add or subtract lap");
            this.chkEnableEditLaps.UseVisualStyleBackColor = true;
            // 
            // chkSaveAsCSV
            // 
            this.chkSaveAsCSV.Location = new System.Drawing.Point(67, 135);
            this.chkSaveAsCSV.Name = "chkSaveAsCSV";
            this.chkSaveAsCSV.Size = new System.Drawing.Size(486, 28);
            this.chkSaveAsCSV.TabIndex = 32;
            this.chkSaveAsCSV.Text = "Save race data as CSV files also\r\n\r\n\r\n\r\n";
            this.toolTip1.SetToolTip(this.chkSaveAsCSV, "Text files are always saved, but do you want .CSV files also.\r\n");
            this.chkSaveAsCSV.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(67, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(373, 49);
            this.btnOK.TabIndex = 30;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(497, 165);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(56, 32);
            this.txtDays.TabIndex = 19;
            this.txtDays.Text = "300";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(559, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 24);
            this.label2.TabIndex = 10;
            this.label2.Text = "days.";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(348, 31);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(37, 32);
            this.txtMin.TabIndex = 5;
            this.txtMin.Text = "0";
            // 
            // txtSec
            // 
            this.txtSec.Location = new System.Drawing.Point(413, 31);
            this.txtSec.Name = "txtSec";
            this.txtSec.Size = new System.Drawing.Size(37, 32);
            this.txtSec.TabIndex = 6;
            this.txtSec.Text = "0";
            // 
            // lblColon
            // 
            this.lblColon.AutoSize = true;
            this.lblColon.Location = new System.Drawing.Point(391, 34);
            this.lblColon.Name = "lblColon";
            this.lblColon.Size = new System.Drawing.Size(22, 24);
            this.lblColon.TabIndex = 14;
            this.lblColon.Text = ":";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(748, 392);
            this.Controls.Add(this.chkSaveAsCSV);
            this.Controls.Add(this.chkColoredLines);
            this.Controls.Add(this.lblColon);
            this.Controls.Add(this.txtSec);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.chkFormula1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.chkDeleteFiles);
            this.Controls.Add(this.chkEnableEditLaps);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCountDownTimer);
            this.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximumSize = new System.Drawing.Size(764, 431);
            this.MinimumSize = new System.Drawing.Size(764, 431);
            this.Name = "frmOptions";
            this.Text = "Options";
            this.toolTip1.SetToolTip(this, "Count down to start");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOptions_FormClosing);
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCountDownTimer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.CheckBox chkEnableEditLaps;
        public System.Windows.Forms.CheckBox chkDeleteFiles;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox chkFormula1;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.TextBox txtSec;
        private System.Windows.Forms.Label lblColon;
        public System.Windows.Forms.CheckBox chkColoredLines;
        public System.Windows.Forms.CheckBox chkSaveAsCSV;
    }
}
