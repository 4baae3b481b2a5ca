namespace LapCounter
{
    partial class frmRCLapCounter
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printRaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRaceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewARaceFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raceFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.racersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.racersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importRacersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.installUSBDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.picFlag = new System.Windows.Forms.PictureBox();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusTransponder = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTransponder = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusHits = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusWeb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLblIPaddress = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.btnRunningOrder = new System.Windows.Forms.Button();
            this.lblDemo = new System.Windows.Forms.Label();
            this.lblRaceType = new System.Windows.Forms.Label();
            this.btnPause = new System.Windows.Forms.Button();
            this.tmrTackmateConnected = new System.Windows.Forms.Timer(this.components);
            this.btnLaps = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).BeginInit();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeColumns = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.Grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(12, 27);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.helpProvider1.SetShowHelp(this.Grid, true);
            this.Grid.Size = new System.Drawing.Size(780, 387);
            this.Grid.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Grid, "Did you now you can click on Lap number to display lall laps for that racer, or click on best lap to reset it during practice, or click on transponder number to update name");
            this.Grid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_CellMouseClick_1);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.serverToolStripMenuItem,
            this.raceFormatToolStripMenuItem,
            this.viewToolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.racersToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.toolStripMenuItem1,
            this.donateToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(964, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printRaceToolStripMenuItem,
            this.saveRaceDataToolStripMenuItem,
            this.viewARaceFileToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // printRaceToolStripMenuItem
            // 
            this.printRaceToolStripMenuItem.Name = "printRaceToolStripMenuItem";
            this.printRaceToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.printRaceToolStripMenuItem.Text = "Print Race";
            this.printRaceToolStripMenuItem.Click += new System.EventHandler(this.printRaceToolStripMenuItem_Click);
            // 
            // saveRaceDataToolStripMenuItem
            // 
            this.saveRaceDataToolStripMenuItem.Name = "saveRaceDataToolStripMenuItem";
            this.saveRaceDataToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveRaceDataToolStripMenuItem.Text = "Save Race Data";
            this.saveRaceDataToolStripMenuItem.Click += new System.EventHandler(this.saveRaceDataToolStripMenuItem_Click);
            // 
            // viewARaceFileToolStripMenuItem
            // 
            this.viewARaceFileToolStripMenuItem.Name = "viewARaceFileToolStripMenuItem";
            this.viewARaceFileToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewARaceFileToolStripMenuItem.Text = "View Race Data";
            this.viewARaceFileToolStripMenuItem.Click += new System.EventHandler(this.ViewARaceFileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // serverToolStripMenuItem
            // 
            this.serverToolStripMenuItem.Name = "serverToolStripMenuItem";
            this.serverToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.serverToolStripMenuItem.Text = "Server";
            this.serverToolStripMenuItem.ToolTipText = "Allows for remote viewing from another computer or smart phone on same wifi/network";
            this.serverToolStripMenuItem.Click += new System.EventHandler(this.ServerToolStripMenuItem_Click);
            // 
            // raceFormatToolStripMenuItem
            // 
            this.raceFormatToolStripMenuItem.Name = "raceFormatToolStripMenuItem";
            this.raceFormatToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.raceFormatToolStripMenuItem.Text = "Race Format";
            this.raceFormatToolStripMenuItem.ToolTipText = "Select Type of race from here";
            this.raceFormatToolStripMenuItem.Click += new System.EventHandler(this.raceFormatToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem1.Text = "View";
            this.viewToolStripMenuItem1.Click += new System.EventHandler(this.viewToolStripMenuItem1_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Visible = false;
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // racersToolStripMenuItem
            // 
            this.racersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.racersToolStripMenuItem1,
            this.importRacersToolStripMenuItem,
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem});
            this.racersToolStripMenuItem.Name = "racersToolStripMenuItem";
            this.racersToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.racersToolStripMenuItem.Text = "Racers";
            this.racersToolStripMenuItem.Click += new System.EventHandler(this.racersToolStripMenuItem_Click);
            // 
            // racersToolStripMenuItem1
            // 
            this.racersToolStripMenuItem1.Name = "racersToolStripMenuItem1";
            this.racersToolStripMenuItem1.Size = new System.Drawing.Size(342, 22);
            this.racersToolStripMenuItem1.Text = "Edit Racers and Transponders";
            this.racersToolStripMenuItem1.Click += new System.EventHandler(this.racersToolStripMenuItem1_Click);
            // 
            // importRacersToolStripMenuItem
            // 
            this.importRacersToolStripMenuItem.Name = "importRacersToolStripMenuItem";
            this.importRacersToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.importRacersToolStripMenuItem.Text = "Import Racers from any comma delimited file";
            this.importRacersToolStripMenuItem.Click += new System.EventHandler(this.importRacersToolStripMenuItem_Click);
            // 
            // importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem
            // 
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem.Name = "importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem";
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem.Text = "Import Racers from old Pelrazo Iridium software";
            this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem.Click += new System.EventHandler(this.importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.Click += new System.EventHandler(this.soundToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.installUSBDriverToolStripMenuItem,
            this.deviceManagerToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.helpToolStripMenuItem1.Text = "Manual";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // installUSBDriverToolStripMenuItem
            // 
            this.installUSBDriverToolStripMenuItem.Name = "installUSBDriverToolStripMenuItem";
            this.installUSBDriverToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.installUSBDriverToolStripMenuItem.Text = "Install USB driver";
            this.installUSBDriverToolStripMenuItem.Click += new System.EventHandler(this.installUSBDriverToolStripMenuItem_Click);
            // 
            // deviceManagerToolStripMenuItem
            // 
            this.deviceManagerToolStripMenuItem.Name = "deviceManagerToolStripMenuItem";
            this.deviceManagerToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.deviceManagerToolStripMenuItem.Text = "Device Manager";
            this.deviceManagerToolStripMenuItem.Click += new System.EventHandler(this.deviceManagerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(824, 432);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(121, 37);
            this.btnStart.TabIndex = 6;
            this.btnStart.TabStop = false;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStart_MouseClick);
            // 
            // lblClock
            // 
            this.lblClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClock.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblClock.Font = new System.Drawing.Font("Consolas", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.Location = new System.Drawing.Point(794, 84);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(170, 53);
            this.lblClock.TabIndex = 7;
            this.lblClock.Text = "00:00";
            this.lblClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClock.UseCompatibleTextRendering = true;
            this.lblClock.Click += new System.EventHandler(this.LblClock_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(804, 215);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(160, 29);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Text = "RACE OVER";
            this.lblMessage.Visible = false;
            // 
            // picFlag
            // 
            this.picFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFlag.BackColor = System.Drawing.SystemColors.ControlText;
            this.picFlag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlag.Image = global::LapCounter.Properties.Resources.GreenFlag;
            this.picFlag.Location = new System.Drawing.Point(809, 140);
            this.picFlag.Name = "picFlag";
            this.picFlag.Size = new System.Drawing.Size(143, 72);
            this.picFlag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFlag.TabIndex = 11;
            this.picFlag.TabStop = false;
            this.toolTip1.SetToolTip(this.picFlag, "Click here to pause and restart race");
            this.picFlag.Click += new System.EventHandler(this.picFlag_Click);
            // 
            // statusBar
            // 
            this.statusBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusTransponder,
            this.lblTransponder,
            this.toolStripStatusHits,
            this.toolStripStatusWeb,
            this.toolStripStatusConnected,
            this.toolStripStatusLblIPaddress});
            this.statusBar.Location = new System.Drawing.Point(0, 475);
            this.statusBar.Name = "statusBar";
            this.statusBar.ShowItemToolTips = true;
            this.statusBar.Size = new System.Drawing.Size(964, 30);
            this.statusBar.TabIndex = 12;
            this.statusBar.Text = "statusStrip1";
            this.statusBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusBar_ItemClicked);
            // 
            // toolStripStatusTransponder
            // 
            this.toolStripStatusTransponder.AutoToolTip = true;
            this.toolStripStatusTransponder.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusTransponder.Name = "toolStripStatusTransponder";
            this.toolStripStatusTransponder.Size = new System.Drawing.Size(153, 25);
            this.toolStripStatusTransponder.Text = "toolStripStatusTransponder";
            this.toolStripStatusTransponder.ToolTipText = "Displays transponer and number of times sensor detected transponder";
            // 
            // lblTransponder
            // 
            this.lblTransponder.Name = "lblTransponder";
            this.lblTransponder.Size = new System.Drawing.Size(0, 25);
            this.lblTransponder.ToolTipText = "Last transponder detected";
            // 
            // toolStripStatusHits
            // 
            this.toolStripStatusHits.AutoSize = false;
            this.toolStripStatusHits.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusHits.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.toolStripStatusHits.Name = "toolStripStatusHits";
            this.toolStripStatusHits.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripStatusHits.Size = new System.Drawing.Size(32, 25);
            this.toolStripStatusHits.Text = "Hits";
            // 
            // toolStripStatusWeb
            // 
            this.toolStripStatusWeb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusWeb.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusWeb.IsLink = true;
            this.toolStripStatusWeb.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.toolStripStatusWeb.Name = "toolStripStatusWeb";
            this.toolStripStatusWeb.Size = new System.Drawing.Size(122, 24);
            this.toolStripStatusWeb.Text = "toolStripStatusLabel1";
            this.toolStripStatusWeb.Click += new System.EventHandler(this.toolStripStatusWeb_Click);
            // 
            // toolStripStatusConnected
            // 
            this.toolStripStatusConnected.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusConnected.Margin = new System.Windows.Forms.Padding(30, 3, 0, 2);
            this.toolStripStatusConnected.Name = "toolStripStatusConnected";
            this.toolStripStatusConnected.Size = new System.Drawing.Size(140, 25);
            this.toolStripStatusConnected.Text = "Pelrazo Disconnected";
            // 
            // toolStripStatusLblIPaddress
            // 
            this.toolStripStatusLblIPaddress.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLblIPaddress.Name = "toolStripStatusLblIPaddress";
            this.toolStripStatusLblIPaddress.Size = new System.Drawing.Size(114, 25);
            this.toolStripStatusLblIPaddress.Text = "Server Not Running";
            this.toolStripStatusLblIPaddress.ToolTipText = "Server running required to vew data on other devices";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(824, 325);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(121, 37);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbort.Location = new System.Drawing.Point(824, 377);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(121, 37);
            this.btnAbort.TabIndex = 14;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Visible = false;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnRunningOrder
            // 
            this.btnRunningOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRunningOrder.AutoSize = true;
            this.btnRunningOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider1.SetHelpString(this.btnRunningOrder, "announce current running order of racers");
            this.btnRunningOrder.Location = new System.Drawing.Point(22, 432);
            this.btnRunningOrder.Name = "btnRunningOrder";
            this.helpProvider1.SetShowHelp(this.btnRunningOrder, true);
            this.btnRunningOrder.Size = new System.Drawing.Size(149, 37);
            this.btnRunningOrder.TabIndex = 15;
            this.btnRunningOrder.Text = "Running Order";
            this.toolTip1.SetToolTip(this.btnRunningOrder, "Announce running order over the speakers now");
            this.btnRunningOrder.UseVisualStyleBackColor = true;
            this.btnRunningOrder.Click += new System.EventHandler(this.btnRunningOrder_Click);
            // 
            // lblDemo
            // 
            this.lblDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDemo.AutoSize = true;
            this.lblDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemo.ForeColor = System.Drawing.Color.Red;
            this.lblDemo.Location = new System.Drawing.Point(833, 53);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(95, 31);
            this.lblDemo.TabIndex = 16;
            this.lblDemo.Text = "DEMO";
            this.lblDemo.Click += new System.EventHandler(this.lblDemo_Click);
            // 
            // lblRaceType
            // 
            this.lblRaceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaceType.AutoSize = true;
            this.lblRaceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRaceType.Location = new System.Drawing.Point(808, 29);
            this.lblRaceType.Name = "lblRaceType";
            this.lblRaceType.Size = new System.Drawing.Size(102, 24);
            this.lblRaceType.TabIndex = 17;
            this.lblRaceType.Text = "Race Type";
            this.lblRaceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPause.Location = new System.Drawing.Point(824, 274);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(121, 37);
            this.btnPause.TabIndex = 18;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Visible = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // tmrTackmateConnected
            // 
            this.tmrTackmateConnected.Interval = 10000;
            this.tmrTackmateConnected.Tick += new System.EventHandler(this.tmrTackmateConnected_Tick);
            // 
            // btnLaps
            // 
            this.btnLaps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLaps.Location = new System.Drawing.Point(173, 432);
            this.btnLaps.Name = "btnLaps";
            this.btnLaps.Size = new System.Drawing.Size(106, 37);
            this.btnLaps.TabIndex = 19;
            this.btnLaps.Text = "button1";
            this.btnLaps.UseVisualStyleBackColor = true;
            this.btnLaps.Visible = false;
            this.btnLaps.Click += new System.EventHandler(this.btnLaps_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.donateToolStripMenuItem.Text = "Donate";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // frmRCLapCounter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(964, 505);
            this.Controls.Add(this.btnLaps);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.lblRaceType);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.btnRunningOrder);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.picFlag);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblClock);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmRCLapCounter";
            this.ShowIcon = false;
            this.Text = "RC Lap Counter ";
            this.Load += new System.EventHandler(this.frmRCLapCounter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRCLapCounter_KeyDown);
            this.Resize += new System.EventHandler(this.frmRCLapCounter_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).EndInit();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raceFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ToolStripMenuItem racersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        public System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox picFlag;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel lblTransponder;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.ToolStripMenuItem printRaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveRaceDataToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Button btnRunningOrder;
        private System.Windows.Forms.Label lblDemo;
        private System.Windows.Forms.Label lblRaceType;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusWeb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusTransponder;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusHits;
        private System.Windows.Forms.Timer tmrTackmateConnected;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusConnected;
        private System.Windows.Forms.ToolStripMenuItem viewARaceFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLblIPaddress;
        private System.Windows.Forms.Button btnLaps;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem racersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importRacersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem installUSBDriverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deviceManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
    }
}
