/*
 * Runs the main race window. The constructor builds the settings, options, sound and race-format
 * forms, loads their stored values, keeps them in RaceGlobals and picks the lap source. Load then
 * hooks the race, source and form events to handlers here. Lap packets from the source update the
 * status bar, while the race's valid-lap, update, flag and end events redraw the grid by position,
 * set the clock and flag picture and save results. btnStatus, RaceMode and a 6 s timer paired with
 * the source's tick event hold the shared state that buttons, keys and grid clicks read.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Xml.Serialization;
using LapCounter.Winforms;
using LapCounter.Properties;


namespace LapCounter
{
    public partial class frmRCLapCounter : Form
    {
        /// <summary>
        /// The value names the action the next Start press performs; StartButton switches on it and
        /// btnStart.Text mirrors it, so right after a start both read Abort.
        /// </summary>
        public enum eBtnStatus
        {
            Start,
            Pause,
            Continue,
            Reset,
            Abort
        }

        /// <summary>
        /// Member order equals grid column index, ID as 0 through Best as 10. GridHeader,
        /// updateRow's running index, the Format lines and the FillWeight lines all rely on it, so
        /// a new column must be inserted here in display order and Grid.ColumnCount in Load raised
        /// with it.
        /// </summary>
        enum eHeader
        {
            ID,
            Pos,
            Name,
            Lap,
            AddedLap,
            LapTime,
            Lag,
            Gap,
            Time,
            Median,
            Best
        }

        /// <summary>
        /// Public, so code outside StartButton can change it; OnRaceEnd sets it to Reset so the
        /// next press clears the finished race.
        /// </summary>
        public eBtnStatus btnStatus { get; set; } = eBtnStatus.Start;
        private bool pause = false;
        public frmRacer2 myfrmRacer2;
        public Sound sound = new Sound();
        
        /// <summary>
        /// One frmLaps slot per racer, indexed directly by racer ID, so only IDs 0 to 19 fit; the
        /// Lap-column click puts a new window in the slot on every open.
        /// </summary>
        LapCounter.Winforms.frmLaps[] myfrmLaps=new LapCounter.Winforms.frmLaps[20];
        public string str;
        web myWeb;
        /// <summary>
        /// Set by every decoder tick and cleared by every timer tick; the timer reads it to tell
        /// whether the source stayed silent for a whole interval.
        /// </summary>
        bool PelrazoConnected = false;
        public frmRCLapCounter()
        {
            InitializeComponent();
            MyFiles.CreateDir();
            MyFiles.CopyFiles();
            // frmSettings is kept in RaceGlobals for the whole run; its option buttons and combo
            // box act as the stored configuration that the lines below and later handlers read.
            RaceGlobals.frmSettings = new frmSettings();
            // Settings must be loaded before the source choice below reads optDemo, optKeyboard
            // and optPelrazoHardware.
            Settings.LoadAllSettings(Application.ProductName, RaceGlobals.frmSettings);

            RaceGlobals.FrmMain=this;

            // Each matching option replaces the source, so if more than one were checked the last
            // test wins, hardware over keyboard over demo. Every source type is used through the
            // same members afterwards: OpenComPort, LapCompletedEvent, TickEvent and
            // ResetDecoderClock.
            if (RaceGlobals.frmSettings.optDemo.Checked)
            {
                RaceGlobals.com = new Demo();
            }
            if (RaceGlobals.frmSettings.optKeyboard.Checked)
            {
                RaceGlobals.com = new Keyboard();
            }
            if (RaceGlobals.frmSettings.optPelrazoHardware.Checked)
            {
                RaceGlobals.com = new Com();
            }

            // Every source type gets the port name from the settings combo box text, whichever
            // option was chosen.
            RaceGlobals.com.OpenComPort(RaceGlobals.frmSettings.cmbPorts.Text);

            RaceGlobals.frmOptions = new frmOptions();
            Settings.LoadAllSettings(Application.ProductName, RaceGlobals.frmOptions);

            // Load replaces this Race with a new one, and only that later instance receives the
            // event handlers.
            RaceGlobals.myrace2 = new Race();
            RaceGlobals.frmSound = new frmSound();
            Settings.LoadAllSettings(Application.ProductName, RaceGlobals.frmSound);

            RaceGlobals.FrmCountDownTimer = new frmCountDownTimer();
           
            RaceGlobals.FrmFormula1Start = new frmFormula1Start();
            RaceGlobals.frmRaceFormat = new frmRaceFormat();
            // myWeb writes the race data that OnRaceUpdate pushes out on every race update.
            myWeb = new web();

            myfrmRacer2 = new frmRacer2();
            // Race-format values load last; Load later runs the format form's save handler so they
            // pass through the same path as a user save.
            Settings.LoadAllSettings(Application.ProductName, RaceGlobals.frmRaceFormat);
        }

        /// <summary>
        /// Runs on frmSettings' MySettingsEvent. Removing each handler before adding it keeps
        /// exactly one subscription: on the same source object the removal drops the old one, and
        /// on a newly made source the removal does nothing.
        /// </summary>
        private void OnMySettings(object sender, EventArgs e)
        {
            // Settings may have made a new lap source.
            RaceGlobals.com.LapCompletedEvent -= OnLapCompleted;
            RaceGlobals.com.LapCompletedEvent += OnLapCompleted;
            RaceGlobals.com.TickEvent -= OnTickEvent;
            RaceGlobals.com.TickEvent += OnTickEvent;
            // Here the demo label follows MySettings.Setting.Demo, while Load reads optDemo
            // directly.
            if (MySettings.Setting.Demo)
            {
                lblDemo.Visible = true;
                return;
            }
            lblDemo.Visible = false;
        }

        private void frmRCLapCounter_Load(object sender, EventArgs e)
        {
            // This Race replaces the constructor's instance; every race handler of this form is
            // attached to it, so any later replacement of RaceGlobals.myrace2 would need the same
            // subscriptions again.
            RaceGlobals.myrace2 = new Race();
            RaceGlobals.myrace2.ValidLapEvent += OnValidLap;
            RaceGlobals.myrace2.RaceUpdatedEvent += OnRaceUpdate;
            RaceGlobals.myrace2.RaceEndEvent += OnRaceEnd;
            RaceGlobals.myrace2.RaceCheckeredFlagEvent += OnRaceCheckeredFlag;
            RaceGlobals.myrace2.RaceWhiteFlagEvent += OnRaceWhiteFlag;
            // frmSettings and frmOptions are hooked once here; settingsToolStripMenuItem_Click
            // hooks MySettingsEvent again only when it must rebuild a disposed settings form.
            RaceGlobals.frmSettings.MySettingsEvent += OnMySettings;
            RaceGlobals.frmOptions.OptionsChangedEvent += OnOptionsChanged;
            RaceGlobals.com.LapCompletedEvent += OnLapCompleted;
            RaceGlobals.com.TickEvent += OnTickEvent;
            RaceGlobals.com.ResetDecoderClock();
            RaceGlobals.frmRaceFormat.RaceFormatEvent+=OnRaceFormat;
            RaceGlobals.frmSound.SoundSetUp();

            tmrTackmateConnected.Enabled = true;
            // The designer sets 10000 ms, but this 6000 ms value is the one that runs. Each tick
            // reads and then clears PelrazoConnected, so every 6 s window needs a fresh decoder
            // tick. A tick at 2 s keeps the 6 s check green; silence until 12 s turns the status
            // to disconnected.
            tmrTackmateConnected.Interval = 6000;
            PelrazoConnected = false;
            Grid.Refresh();
            // At this point the grid still has its 780 px design width, so the resize logic yields
            // the 14 px base font.
            frmRCLapCounter_Resize(this, EventArgs.Empty);

            // Makes the whole form repaint on every resize rather than only the newly exposed
            // area.
            ResizeRedraw = true;

            this.Text = "Pelrazo RC Lap Counter Ver:"+Application.ProductVersion;
            Grid.RowHeadersVisible = false;
            // Eleven columns, one per eHeader member; this must be set before GridHeader and the
            // column indexing below, or Columns[i] would be out of range.
            Grid.ColumnCount = 11;
            Grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            Grid.RowCount = 0;
            picFlag.Hide();
            // Calls the format form's save handler directly with this form as sender, after
            // OnRaceFormat is subscribed above, so the stored format runs through the same path as
            // a save made by the user.
            RaceGlobals.frmRaceFormat.btnSave_Click(this,e);

            // At start-up the demo label follows the optDemo option; later changes arrive through
            // OnMySettings.
            if (RaceGlobals.frmSettings.optDemo.Checked==true)
                lblDemo.Visible = true;
            else
                lblDemo.Visible = false;

            GridHeader();
            // Formats the six columns LapTime through Best (5 to 10). The format only applies to
            // numeric cell values; Lag, Gap and Time receive strings and show as given.
            int i = (int)eHeader.LapTime;
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";
            Grid.Columns[i++].DefaultCellStyle.Format = " 0.00";

            Grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // Fill mode shares the grid width by FillWeight ratio. The eleven weights total 650,
            // so NAME gets 120/650, about 18 percent, and ID about 3 percent; with ID and Added
            // hidden the visible total is 590 and NAME gets about 20 percent.
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Grid.Columns[(int)eHeader.ID].FillWeight = 20;
            Grid.Columns[(int)eHeader.Pos].FillWeight = 30;
            Grid.Columns[(int)eHeader.Name].FillWeight = 120;
            Grid.Columns[(int)eHeader.Lap].FillWeight = 40;
            Grid.Columns[(int)eHeader.AddedLap].FillWeight =40;
            Grid.Columns[(int)eHeader.LapTime].FillWeight = 60;
            Grid.Columns[(int)eHeader.Lag].FillWeight = 70;
            Grid.Columns[(int)eHeader.Gap].FillWeight = 70;
            Grid.Columns[(int)eHeader.Time].FillWeight = 80;
            Grid.Columns[(int)eHeader.Median].FillWeight = 60;
            Grid.Columns[(int)eHeader.Best].FillWeight = 60;

            toolStripStatusWeb.Text = "lap-timing.example";
            toolStripStatusTransponder.Text = "Transponder#";

            // ID and Added start hidden unless the edit-laps option is on.
            HideColumnsByOptions();
        }

        private void HideColumnsByOptions()
        {
            // Both columns follow one check box. Hidden columns still receive cell values in
            // updateRow, so the grid click handlers that read the ID cell keep working either way.
            Grid.Columns[(int)eHeader.AddedLap].Visible = RaceGlobals.frmOptions.chkEnableEditLaps.Checked;
            Grid.Columns[(int)eHeader.ID].Visible =RaceGlobals.frmOptions.chkEnableEditLaps.Checked;
        }

        /// <summary>
        /// Runs when frmOptions reports a change: the font is recomputed because Resize's divisor
        /// depends on the edit-laps option, columns are shown or hidden, and every row is redrawn
        /// so a change of colored lines shows at once.
        /// </summary>
        void OnOptionsChanged()
        {
            frmRCLapCounter_Resize(this, EventArgs.Empty);
            HideColumnsByOptions();
            DisplayByPosition();
        }

        /// <summary>
        /// Only the picture changes; the race mode is left to the race itself.
        /// </summary>
        private void OnRaceWhiteFlag(object sender, EventArgs e)
        {
            picFlag.Image = Properties.Resources.WhiteFlag;
        }

        private void OnRaceCheckeredFlag(object sender, EventArgs e)
        {
            picFlag.Image = Properties.Resources.CheckeredFlag;
        }


        /// <summary>
        /// Raised by the lap source, which may be on another thread, so the first color change goes
        /// through statusBar.Invoke. It marks the source alive for the current timer window and
        /// paints the status label green.
        /// </summary>
        void OnTickEvent(object sender, EventArgs e)
        {
            PelrazoConnected = true;
            // PelrazoConnected stays true until the next timer tick clears it.
            statusBar.Invoke(new Action(() => toolStripStatusConnected.BackColor = Color.LightGreen));
            toolStripStatusConnected.BackColor = Color.LightGreen;
            toolStripStatusConnected.Text = "Pelrazo Connected";
        }

        /// <summary>
        /// Shows the last transponder and its hit count, padded to three characters, so "7" shows
        /// as "  7". From the source's thread both updates are marshalled through Invoke and the
        /// method returns before the direct path.
        /// </summary>
        void OnLapCompleted(object sender, ComPacketEventArgs e)
        {
            if (statusBar.InvokeRequired)
            {
                statusBar.Invoke(new Action(() => lblTransponder.Text = e.transponderID));
                statusBar.Invoke(new Action(() => toolStripStatusHits.Text = e.hits.PadLeft(3)));
                return;
            }
            lblTransponder.Text = e.transponderID;
            toolStripStatusHits.Text = e.hits.PadLeft(3);
        }

        /// <summary>
        /// A form closed after Show is disposed, so a closed settings window is rebuilt and its
        /// event hooked again. The status turns yellow until the next decoder tick paints it green
        /// or a silent timer window paints it salmon.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RaceGlobals.frmSettings.IsDisposed)
            {
                RaceGlobals.frmSettings = new frmSettings();
                RaceGlobals.frmSettings.MySettingsEvent += OnMySettings;
            }
            toolStripStatusConnected.BackColor = Color.LightYellow;
            toolStripStatusConnected.Text = "Pelrazo checking...";
            RaceGlobals.frmSettings.Show();
        }

        /// <summary>
        /// Builds the race-type label from the format form. For the Lap type with txtLaps "10" and
        /// combo text "Lap" it gives "10 Lap  Race" with two spaces, from the space appended to
        /// raceTypeText; for the Time type with cmbTime "5 min" it gives "Race 5 min".
        /// </summary>
        private void OnRaceFormat(object sender, EventArgs e)
        {
            string str="";
            string raceTypeText;
            raceTypeText = RaceGlobals.frmRaceFormat.cmbRaceType.Text + " ";
            // An index that is no race type leaves the label blank.
            if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Practice)
            {
                str = "Practice";
            }
            if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Lap)
            {
                str = RaceGlobals.frmRaceFormat.txtLaps.Text + " " + raceTypeText + " Race";
            }
            
            if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Qualify_Laps)
            {
                str = RaceGlobals.frmRaceFormat.txtLaps.Text + " Laps Qualifying";
            }
            if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Time)
            {
                str = "Race " + RaceGlobals.frmRaceFormat.cmbTime.Text;
            }
            lblRaceType.Text = str;
        }

        /// <summary>
        /// The start logic is hooked to MouseClick instead, so activating the button from the
        /// keyboard raises only this empty handler; the S key reaches StartButton through KeyDown.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            
        }

        private void btnStart_MouseClick(object sender, MouseEventArgs e)
        {
            StartButton();
        }

        /// <summary>
        /// Steps the race by btnStatus: Start leads to Abort, Abort to Reset and Reset back to
        /// Start, while Pause and Continue switch to each other. Each branch sets the race mode or
        /// calls the race, then updates the button text, btnStatus and the flag picture together so
        /// they stay in step.
        /// </summary>
        private void StartButton()
        {
            switch (btnStatus)
            {
                case eBtnStatus.Start:

                    // Practice starts at once with no countdown or start lights.
                    if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex != (int)eRaceType.Practice)
                    {
                        // ShowDialog blocks, so the race below starts only after the countdown
                        // window and then the start-lights window have closed.
                        if (RaceGlobals.FrmCountDownTimer.IsDisposed)
                            RaceGlobals.FrmCountDownTimer = new frmCountDownTimer();
                        // A countdown time of zero skips the countdown; the start lights follow
                        // their own check box, so either, both or neither can run before the
                        // start.
                        if (RaceGlobals.frmOptions.CountDownTime !=0)
                            RaceGlobals.FrmCountDownTimer.ShowDialog();

                        if (RaceGlobals.frmOptions.chkFormula1.Checked)
                        {
                            if (RaceGlobals.FrmFormula1Start.IsDisposed)
                                RaceGlobals.FrmFormula1Start = new frmFormula1Start();
                            RaceGlobals.FrmFormula1Start.ShowDialog();
                        }
                        // Under Mono the keys stay with the closed dialog when the grid had them;
                        // S and the Keyboard source's digits must reach this window again.
                        Focus();
                    }
                    
                    // Race format and settings stay locked while a race runs so they cannot change
                    // mid-race; the Reset case unlocks them.
                    raceFormatToolStripMenuItem.Enabled = false;
                    settingsToolStripMenuItem.Enabled = false;
                    // Reset comes before Start so every race begins from cleared race data; the
                    // grid itself is only cleared in the Reset case.
                    RaceGlobals.myrace2.Reset();
                    RaceGlobals.myrace2.Start();
                    
                    btnStart.Text = eBtnStatus.Abort.ToString();
                    btnStatus = eBtnStatus.Abort;
                    picFlag.Image = Properties.Resources.GreenFlag;
                    picFlag.Enabled = true;
                    picFlag.Show();
                   
                    break;
                // Stops timing, shows the checkered flag and makes the next press a reset.
                case eBtnStatus.Abort:
                    RaceGlobals.myrace2.RaceMode = Race.eRaceMode.Off;
                    RaceGlobals.myrace2.End();
                    btnStatus = eBtnStatus.Reset;
                    picFlag.Image = Properties.Resources.CheckeredFlag;
                    btnStart.Text = eBtnStatus.Reset.ToString();
                    break;
                // This pause turns RaceMode Off, while the flag-picture click uses the Pause mode
                // instead; the background turns yellow as a visible cue.
                case eBtnStatus.Pause:
                    RaceGlobals.myrace2.RaceMode = Race.eRaceMode.Off;
                    btnStart.Text = "Continue";
                    btnStatus = eBtnStatus.Continue;
                    picFlag.Image = Properties.Resources.YellowFlag;
                    picFlag.Refresh();
                    picFlag.Show();
                    BackColor = Color.Yellow;
                    break;
                case eBtnStatus.Continue:
                    RaceGlobals.myrace2.RaceMode = Race.eRaceMode.On;
                    btnStart.Text = "Pause";
                   
                    btnStatus = eBtnStatus.Pause;
                    picFlag.Image = Properties.Resources.GreenFlag;
                    picFlag.Show();
                    break;
                // Clears race and grid, hides the flag and shows "--:--" until the next race
                // update sets the clock.
                case eBtnStatus.Reset:
                    RaceGlobals.myrace2.Reset();
                    gridReset();
                    btnStart.Text = "Start";
                    btnStatus = eBtnStatus.Start;
                    picFlag.Hide();
                    lblClock.Text = "--:--";
                    
                    raceFormatToolStripMenuItem.Enabled = true;
                    settingsToolStripMenuItem.Enabled = true;
                    break;
                default:
                    break;
            }

        }


        /// <summary>
        /// Leaves two empty rows; DisplayByPosition adds more when the race has more racers and
        /// never removes any.
        /// </summary>
        private void gridReset()
        {
            lblMessage.Visible = false;
            Grid.Rows.Clear();
            Grid.Rows.Add(2);
            frmRCLapCounter_Resize(this, EventArgs.Empty);
            Grid.Refresh();
        }

        private void racersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void addTransponderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilt if disposed; ShowDialog blocks, so Focus below runs only after the dialog
        /// closes.
        /// </summary>
        private void raceFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RaceGlobals.frmRaceFormat.IsDisposed)
            {
                RaceGlobals.frmRaceFormat = new frmRaceFormat();
            }

            RaceGlobals.frmRaceFormat.ShowDialog();
            // Under Mono the keys stay with the closed dialog; S and the digits must reach this window.
            Focus();
        }

        /// <summary>
        /// This item is hidden in the designer. It opens a bare window with a multiline text box
        /// and subscribes the empty frmLapCount to the lap source once more on every click.
        /// </summary>
        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            Form form1 = new Form();
            TextBox t=new TextBox();
            form1.Controls.Add(t);
            form1.Height = 500;
             t.Top = 50; 
            t.Multiline = true;
            t.Height = 300;
            form1.Show();
            RaceGlobals.com.LapCompletedEvent += frmLapCount;
        }


        void frmLapCount(object sender, ComPacketEventArgs e2)
        {
        }

        /// <summary>
        /// May run off the UI thread, so control changes go through Invoke or the CrossThread
        /// helpers. The summary and lap times are saved on every race end, and CSV copies only when
        /// the option is checked.
        /// </summary>
        private void OnRaceEnd(object sender, EventArgs e)
        {
            if (btnStart.InvokeRequired)
            {
                btnStart.Invoke(new Action(() => btnStart.Enabled = true));
            }

            btnStatus = eBtnStatus.Reset;
            CrossThread.SetTextProperty(btnStart, "RESET");
            CrossThread.SetControlProperty(lblMessage, "Visible", true);
            RaceGlobals.myrace2.SaveRaceSummary();
            RaceGlobals.myrace2.SaveLapTimes();
            if (RaceGlobals.frmOptions.chkSaveAsCSV.Checked)
            {
                RaceGlobals.myrace2.SaveLapTimesCSV();
                RaceGlobals.myrace2.SaveRaceSummaryCSV();
            }
        }


        /// <summary>
        /// e is the clock text. The web data is rewritten before the clock label changes, so it is
        /// written as often as the race raises this event.
        /// </summary>
        public void OnRaceUpdate(object sender, string e)
        {
            myWeb.HTMLwriteRaceData();

            CrossThread.SetTextProperty(lblClock, e);
        }

        /// <summary>
        /// Every valid lap redraws every racer's row, since one lap can swap positions.
        /// </summary>
        private void OnValidLap(object sender, Racer racer)
        {
            DisplayByPosition();
        }

        /// <summary>
        /// Rows only grow: with 5 racers and the 2 rows left by gridReset, delta is 3. Rows are
        /// then filled by position, so the racer in position n lands in row n-1.
        /// </summary>
        void DisplayByPosition()
        {
            if (Grid.RowCount < RaceGlobals.myrace2.RaceDB.Count)
            {
                var delta = RaceGlobals.myrace2.RaceDB.Count - Grid.RowCount;
                if (Grid.InvokeRequired)
                {
                    Grid.Invoke(new Action(() => Grid.Rows.Add(delta)));
                }
                else
                {
                    Grid.Rows.Add(delta);
                }
            }

            foreach (Racer racer in RaceGlobals.myrace2.RaceDB)
            {
                updateRow(racer.position, racer);
            }
        }


        /// <summary>
        /// Position 1 maps to row 0. Any exception while filling, such as a position of 0 giving
        /// row -1, falls into the empty catch and leaves that row unchanged. Time example: 83.456 s
        /// gives 1 min, 23 s, 456 ms and shows "01:23.45", hundredths cut off rather than rounded.
        /// </summary>
        private void updateRow(int row, Racer racer)
        {
            int i = 0;
            row = row - 1;
            TimeSpan time1 = TimeSpan.FromSeconds(decimal.ToDouble(racer.time));
            string timeStr = string.Format("{0:D2}:{1:D2}.{2:D2}", time1.Minutes, time1.Seconds, (time1.Milliseconds / 10));

            // Without this the selection highlight would cover the row colors set below.
            Grid.ClearSelection();
            Grid.CurrentCell = null;

            try
            {
                // With colored lines on, the whole row takes the racer's color; otherwise rows
                // alternate White and WhiteSmoke by row index and only the POS cell carries the
                // racer color, each with a readable text color.
                if (RaceGlobals.frmOptions.chkColoredLines.Checked)
                {
                    Grid.Rows[row].DefaultCellStyle.ForeColor = RecommendForeColor(racer.textColor);
                    Grid.Rows[row].DefaultCellStyle.BackColor = racer.textColor;
                }
                else
                {
                    if (row % 2 == 0)
                    {
                        Grid.Rows[row].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        Grid.Rows[row].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    Grid.Rows[row].DefaultCellStyle.ForeColor = Color.Black;
                    Grid.Rows[row].Cells[(int)eHeader.Pos].Style.ForeColor = RecommendForeColor(racer.textColor);
                    Grid.Rows[row].Cells[(int)eHeader.Pos].Style.BackColor = racer.textColor;
                }
                // Values go in eHeader order: LAG gets the gap to the leader and GAP the gap from
                // gapLap and gapTime. LapTime, Median and Best show through the " 0.00" format, so
                // 12.3456 appears as " 12.35".
                Grid.Rows[row].Cells[i++].Value = racer.ID;
                Grid.Rows[row].Cells[i++].Value = racer.position;
                Grid.Rows[row].Cells[i++].Value = racer.Name;
                Grid.Rows[row].Cells[i++].Value = racer.totalLaps;
                Grid.Rows[row].Cells[i++].Value = racer.addedLaps;
                Grid.Rows[row].Cells[i++].Value = racer.lapTime;
                Grid.Rows[row].Cells[i++].Value = gapLeader(racer);
                Grid.Rows[row].Cells[i++].Value = gap(racer);
                Grid.Rows[row].Cells[i++].Value = timeStr;
                Grid.Rows[row].Cells[i++].Value = racer.median;
                Grid.Rows[row].Cells[i++].Value = racer.bestLap;

            }
            catch
            {
            }

        }

        /// <summary>
        /// Gives white or black forecolor for text that would be unreadable on given color
        /// </summary>
        /// <param name="c">backcolor that may be unreadable for this color</param>
        /// <returns></returns>
        private Color RecommendForeColor(Color c)
        {
            // The 0.299, 0.587 and 0.114 weights give a perceived brightness from 0 to 255. Yellow
            // (255,255,0) scores about 226 and gets black text; pure red scores about 76 and pure
            // blue about 29, and both get white text.
            double brightness = (c.R * 0.299) + (c.G * 0.587) + (c.B * 0.114);
            if (brightness > 140) return Color.Black;
            return Color.White;

        }

        /// <summary>
        /// Practice shows "-". Zero laps and zero time means "Leader"; zero laps with a time shows
        /// the time; otherwise the lap count is shown, with "Lap" only for exactly -1, so -2 gives
        /// "-2 Laps". Being internal static, other classes can format gaps the same way.
        /// </summary>
        internal static string gap(Racer racer)
        {
            if (MySettings.RaceType == eRaceType.Practice)
                return "-";

            if (racer.gapLap == 0)
            {
                if (racer.gapTime == 0)
                {
                    return "Leader";
                }
                else
                {
                    return racer.gapTime.ToString();
                }
            }
            else
            {
                string lapStr;
                if (racer.gapLap == -1)
                    lapStr = "Lap";
                else
                    lapStr = "Laps";
                return racer.gapLap.ToString() + " " + lapStr;
            }
        }

        /// <summary>
        /// Same rules as gap, but read from the leader fields; this text fills the LAG column.
        /// </summary>
        private string gapLeader(Racer racer)
        {
            if (MySettings.RaceType == eRaceType.Practice)
                return "-";

            if (racer.gapLapLeader == 0)  //no lap gap
            {
                if (racer.gapTimeLeader == 0)
                {
                    return "Leader";
                }
                else
                {
                    return racer.gapTimeLeader.ToString();
                }
            }
            else
            {
                string lapStr;
                if (racer.gapLapLeader == -1)
                    lapStr = "Lap";
                else
                    lapStr = "Laps";
                return racer.gapLapLeader.ToString() + " " + lapStr;
            }
        }
        /// <summary>
        /// Header texts must stay in eHeader order; "LAP#" heads the lap count and "LAP" the lap
        /// time.
        /// </summary>
        private void GridHeader()
        {
            int i = 0;
            Grid.Columns[i++].HeaderText = "ID";
            Grid.Columns[i++].HeaderText = "POS";
            Grid.Columns[i++].HeaderText = "NAME";
            Grid.Columns[i++].HeaderText = "LAP#";
            Grid.Columns[i++].HeaderText = "Added";
            Grid.Columns[i++].HeaderText = "LAP";
            Grid.Columns[i++].HeaderText = "LAG";
            Grid.Columns[i++].HeaderText = "GAP";
            Grid.Columns[i++].HeaderText = "TIME";
            Grid.Columns[i++].HeaderText = "Median";
            Grid.Columns[i++].HeaderText = "BEST";
        }

        /// <summary>
        /// Scales the grid font with its width: 14 px at 780 px or narrower, and above that one
        /// more pixel per div pixels of extra width. At 1090 px with edit laps off, 310/31 + 14
        /// gives 24 px; with edit laps on and two more columns, 310/41 + 14 gives about 21.6 px.
        /// Skipped while minimized.
        /// </summary>
        private void frmRCLapCounter_Resize(object sender, EventArgs e)
        {
            float div;

            if (RaceGlobals.frmOptions.chkEnableEditLaps.Checked == true)
            {
                div = 41;  //total of columns plus pixels
            }
            else
            {
                div = 31;  //total of columns plus pixels
            }

            if (WindowState != FormWindowState.Minimized)
            {
                float size;
                if (Grid.Width >= 780)
                {
                    size = ((Grid.Width - 780) / div) + 14;
                }
                else
                {
                    size = 14;
                }
                Grid.Font = new Font("Arial", size, GraphicsUnit.Pixel);
            }
        }

        private void Grid_Resize(object sender, EventArgs e)
        {
        }

        private void soundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaceGlobals.frmSound.Show();
            RaceGlobals.frmSound.MinimizeBox = false;
            RaceGlobals.frmSound.MaximizeBox = true;
            RaceGlobals.frmSound.BringToFront();
        }

        private void statusBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does what the Reset case of StartButton does, and also re-enables btnStart; this button
        /// is hidden in the designer.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            RaceGlobals.myrace2.Reset();
            gridReset();
            btnStart.Text = "Start";
            btnStatus = eBtnStatus.Start;
            picFlag.Hide();
            lblClock.Text = "--:--";
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Stops the race and saves lap times, summary and, with the option checked, both CSV
        /// files; btnStatus and the button text stay as they were.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            RaceGlobals.myrace2.RaceMode=Race.eRaceMode.Off;
            RaceGlobals.myrace2.End();
            RaceGlobals.myrace2.SaveLapTimes();
            RaceGlobals.myrace2.SaveRaceSummary();
            if (RaceGlobals.frmOptions.chkSaveAsCSV.Checked)
            {
                RaceGlobals.myrace2.SaveLapTimesCSV();
                RaceGlobals.myrace2.SaveRaceSummaryCSV();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void printRaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaceGlobals.myrace2.PrintRaceSummary();
        }

        private void saveRaceDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaceGlobals.myrace2.SaveRaceSummary();
        }


        private void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show("Grid Key Press");
        }

        private void btnRunningOrder_Click(object sender, EventArgs e)
        {
            RaceGlobals.myrace2.AnnounceRunningOrderOnLeadLap();
        }

        /// <summary>
        /// ShowDialog blocks, so Focus returns the keys to this form after the options close.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaceGlobals.frmOptions.ShowDialog();
            Focus();
        }

        private void btnPause_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles only between On and Pause, announcing each change through the sound form's
        /// synthesizer; when the mode is Off, before a start or after an abort, a click does
        /// nothing.
        /// </summary>
        private void picFlag_Click(object sender, EventArgs e)
        {
            if (RaceGlobals.myrace2.RaceMode == Race.eRaceMode.On)
            {
                RaceGlobals.frmSound.reader.SpeakAsync("Yellow Flag!");
                RaceGlobals.myrace2.RaceMode = Race.eRaceMode.Pause;
                picFlag.Image = Properties.Resources.YellowFlag;
                return;
            }
            if (RaceGlobals.myrace2.RaceMode == Race.eRaceMode.Pause)
            {
                RaceGlobals.frmSound.reader.SpeakAsync("Green Flag! GO! GO!");
                RaceGlobals.myrace2.RaceMode = Race.eRaceMode.On;
                picFlag.Image = Properties.Resources.GreenFlag;
                return;
            }
         }


        private void lblDemo_Click(object sender, EventArgs e)
        {
            RaceGlobals.EveryLapWav.Play();
        }

        /// <summary>
        /// A right click in practice clears the best lap and lap number of that row's racer. Left
        /// clicks act by column: NAME opens the racer editor, BEST clears the best lap in practice,
        /// LAP# opens that racer's lap list. The racer is found through the ID cell, which holds a
        /// value even when its column is hidden, and each action has its own try so one failure
        /// does not skip the checks after it.
        /// </summary>
        private void Grid_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)     //reset best lap in practice on right click
            {
                if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Practice)
                {
                    try
                    {
                        int id = int.Parse(Grid.Rows[e.RowIndex].Cells[(int)eHeader.ID].Value.ToString());
                        Racer racer = RaceGlobals.myrace2.RaceDB.Find(x => x.ID == id);
                        racer.bestLap = 0.0m;
                        racer.lapNum = 0;
                    }
                    catch
                    { }
                }
            }
            if (e.Button == MouseButtons.Left)
            {

                try
                {
                    if (e.ColumnIndex == (int)eHeader.Name)      //edit this racer
                    {
                        int id = TextHelper.StrToInt(Grid.Rows[e.RowIndex].Cells[(int)eHeader.ID].Value.ToString());
                        Racer racer = RaceGlobals.myrace2.RaceDB.Find(x => x.ID == id);
                        // A racer whose transponder is not yet in the known list is handed to the
                        // editor as a new entry so a name can be given.
                        bool known = RaceGlobals.myR.Transponders.ContainsKey(racer.Transponder);
                        // myfrmRacer2 is the single editor instance made in the constructor and
                        // shown again on each click.
                        myfrmRacer2.Show();
                        if (!known)
                        {
                            myfrmRacer2.AddNewTransponder(racer.Transponder);
                        }
                    }

                }
                catch
                {
                    MessageBox.Show("error Can't Edit this racer");
                }


                try
                {
                    if (e.ColumnIndex == (int)eHeader.Best)    //reset best lap in practice on left click
                    {
                        if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Practice)
                        {

                            int id = int.Parse(Grid.Rows[e.RowIndex].Cells[(int)eHeader.ID].Value.ToString());
                            Racer racer = RaceGlobals.myrace2.RaceDB.Find(x => x.ID == id);
                            racer.bestLap = 0.0m;
                        }
                    }
                }
                catch
                { }

                try
                {
                    if (e.ColumnIndex == (int)eHeader.Lap)      //lap count cell shows all laps of this racer
                    {
                        int RacerId = int.Parse(Grid.Rows[e.RowIndex].Cells[(int)eHeader.ID].Value.ToString());
                        // A new window replaces the slot each time, so only the latest one per ID
                        // is kept there; closing it returns focus so the key shortcuts reach this
                        // form again.
                        myfrmLaps[RacerId] = new frmLaps();

                        myfrmLaps[RacerId].Id = RacerId;
                        myfrmLaps[RacerId].SetRacerName(Grid.Rows[e.RowIndex].Cells[(int)eHeader.Name].Value.ToString());

                        myfrmLaps[RacerId].Show();
                        myfrmLaps[RacerId].FormClosed += (s, a) => Focus();
                    }
                }
                catch
                { }

            }
        }

        private void toolStripStatusWeb_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.lap-timing.example/");
            }
            catch
            { }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs every 6 s on the UI thread. If no decoder tick arrived since the last run the label
        /// turns salmon; the flag is then cleared to open the next window.
        /// </summary>
        private void tmrTackmateConnected_Tick(object sender, EventArgs e)
        {
            if (PelrazoConnected == false)
            {
                statusBar.Invoke(new Action(() => toolStripStatusConnected.BackColor = Color.LightSalmon));
                toolStripStatusConnected.Text = "Pelrazo Disconnected";
            }
            PelrazoConnected = false;
        }

        /// <summary>
        /// KeyPreview is on, so keys reach the form before the grid, and S drives the start button
        /// in every state. In practice a digit from 1 to 9, top row or keypad, clears that racer
        /// ID's best lap and redraws its row, 0 does nothing, and the method returns so edit
        /// shortcuts never apply in practice. Otherwise, with edit laps on, Ctrl+digit calls AddLap
        /// with -1 and Shift+digit with 1, and the 0 key stands for racer 10.
        /// </summary>
        private void frmRCLapCounter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S)
            {
                StartButton();
                return;
            }
            
            if (RaceGlobals.frmRaceFormat.cmbRaceType.SelectedIndex == (int)eRaceType.Practice)   //practice reset racers best lap
            {
                int keyPressed=-1;
                if (e.KeyValue >= (int)Keys.NumPad0 && e.KeyValue <= (int)Keys.NumPad9)
                { keyPressed = e.KeyValue - (int)Keys.NumPad0; }

                if (e.KeyValue >=(int)Keys.D0 && e.KeyValue <=(int)Keys.D9)
                {
                    keyPressed = e.KeyValue - (int)Keys.D0;
                }
               
            
                if ( keyPressed>0)
                {
                    Racer racer = RaceGlobals.myrace2.ResetBestLapTimeByRacerID(keyPressed);
                    if (racer != null)
                    {
                        updateRow(racer.position, racer);
                    }
                }
                return;
            }

            if (RaceGlobals.frmOptions.chkEnableEditLaps.Checked == true)   //manually add racers laps if options was enabled to see these features
            {
                if (e.Control && e.KeyCode == Keys.D1)
                {
                    RaceGlobals.myrace2.AddLap(1, -1);
                }
                if (e.Control && e.KeyCode == Keys.D2)
                {
                    RaceGlobals.myrace2.AddLap(2, -1);
                }
                if (e.Control && e.KeyCode == Keys.D3)
                {
                    RaceGlobals.myrace2.AddLap(3, -1);
                }
                if (e.Control && e.KeyCode == Keys.D4)
                {
                    RaceGlobals.myrace2.AddLap(4, -1);
                }
                if (e.Control && e.KeyCode == Keys.D5)
                {
                    RaceGlobals.myrace2.AddLap(5, -1);
                }
                if (e.Control && e.KeyCode == Keys.D6)
                {
                    RaceGlobals.myrace2.AddLap(6, -1);
                }
                if (e.Control && e.KeyCode == Keys.D7)
                {
                    RaceGlobals.myrace2.AddLap(7, -1);
                }
                if (e.Control && e.KeyCode == Keys.D8)
                {
                    RaceGlobals.myrace2.AddLap(8, -1);
                }
                if (e.Control && e.KeyCode == Keys.D9)
                {
                    RaceGlobals.myrace2.AddLap(9, -1);
                }
                if (e.Control && e.KeyCode == Keys.D0)
                {
                    RaceGlobals.myrace2.AddLap(10, -1);
                }

                if (e.Shift && e.KeyCode == Keys.D1)
                {
                    RaceGlobals.myrace2.AddLap(1, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D2)
                {
                    RaceGlobals.myrace2.AddLap(2, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D3)
                {
                    RaceGlobals.myrace2.AddLap(3, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D4)
                {
                    RaceGlobals.myrace2.AddLap(4, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D5)
                {
                    RaceGlobals.myrace2.AddLap(5, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D6)
                {
                    RaceGlobals.myrace2.AddLap(6, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D7)
                {
                    RaceGlobals.myrace2.AddLap(7, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D8)
                {
                    RaceGlobals.myrace2.AddLap(8, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D9)
                {
                    RaceGlobals.myrace2.AddLap(9, 1);
                }
                if (e.Shift && e.KeyCode == Keys.D0)
                {
                    RaceGlobals.myrace2.AddLap(10, 1);
                }

            }

        }

        private void Button1_Click_4(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only constructs the file form and hooks FormClosed so focus returns here when it closes.
        /// </summary>
        private void ViewARaceFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialogForm f3=new OpenFileDialogForm(); 
            f3.FormClosed += (s, a) => Focus();
        }

        private void LblClock_Click(object sender, EventArgs e)
        {

        }

        private void ServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The 8999 shown here must match the -p argument passed to the server below. The
            // server is given MyFiles.myDataPath after -r, quoted for spaces in the path and
            // without its trailing backslash, which would escape the closing quote.
            toolStripStatusLblIPaddress.Text = web.LocalIP()+":8999";

            MessageBox.Show("Experimental server.  Any device such as Android, iPhone, tablet which is on same wifi network can view race data.  Simply enter url 192.168.x.x:xxxx  Click ok to start server, Click Allow when prompted by windows firewall. URL will be displayed at the bottom of the screen. click on LiveRaceData.html for live data. minimize this window");
            // Every click starts another server process, and the Process object is not kept after
            // the start.
            Process p = new Process();
            // A bare file name, so it is looked for relative to the working directory.
            p.StartInfo.FileName = "PelrazoServer.exe";
            p.StartInfo.Arguments = " -p 8999 -r \"" + MyFiles.myDataPath.TrimEnd('\\') + "\"";
            p.Start();
        }

        private void LblLocalIP_Click(object sender, EventArgs e)
        {

        }

        private void Button1_Click_5(object sender, EventArgs e)
        {
            frmFormula1Start f = new frmFormula1Start();
            f.Show();


        }

        /// <summary>
        /// Opens an frmLaps without setting Id or a racer name; the button is hidden in the
        /// designer.
        /// </summary>
        private void btnLaps_Click(object sender, EventArgs e)
        {
            frmLaps f = new frmLaps();
            f.Show();
        }

        /// <summary>
        /// The FormClosed hook returns focus so the key shortcuts work again after the window
        /// closes.
        /// </summary>
        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmLapsAll f = new frmLapsAll();
            f.Show();
            f.FormClosed += (s, a) => Focus();
        }

        /// <summary>
        /// Shows the single editor instance made in the constructor rather than a new one.
        /// </summary>
        private void racersToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            myfrmRacer2.Visible = true;
        }

        private void importRacersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Import transponder# and names from a comma delimited text file.  \nFormat can be: \nJohn Doe,1001234 \nor\n1001234,John Doe \n    Any extra fields after is ok");

            string fileContent = string.Empty;
            string filePath = string.Empty;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex counts from 1, so 2 preselects "All files (*.*)".
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialog.FileName;
                }
            }
            // The imported racers are saved, and the editor is shown and refreshed so the new
            // entries appear at once.
            RaceGlobals.myR.Import(filePath);
            RaceGlobals.myR.Save();
            myfrmRacer2.Visible = true;
            myfrmRacer2.updateGridRacers();
        }

        /// <summary>
        /// Process.Start hands the name to the shell, so the file opens in its registered program;
        /// a missing file or failed start ends in the empty catch.
        /// </summary>
        private void installUSBDriverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("Install-USB-driver-FTDI.exe");
            }
            catch
            { }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("Pelrazo-RClapCounter-User-Manual-230207.pdf");
            }
            catch
            { }
        }

        private void deviceManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // devmgmt.msc is the Windows Device Manager console.
                Process.Start("devmgmt.msc");
            }
            catch
            { }
        }

        private void importRacersFromOldPelrazoIridiumSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // VirtualStore is where Windows redirects writes that an older non-elevated program
            // made under Program Files, so the old racer list is read from the user's local
            // application data folder.
            string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\VirtualStore\\Program Files (x86)\\Iridium690\\Names\\Racers_all.txt";
            RaceGlobals.myR.Import(str);
            RaceGlobals.myR.Save();
            myfrmRacer2.Visible = true;
            myfrmRacer2.updateGridRacers();
              
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDonate f = new frmDonate();
            f.Show();
            // Returns focus to this form when the window closes so the keys reach it again.
            f.FormClosed += (s, a) => Focus();
        }
    }
}
