/*
 * Editor for the transponder list in RaceGlobals.myR: a three-column grid shows each transponder's
 * ID, racer name and color. Edits flow back by rebuilding the whole dictionary from the grid and
 * saving it. Clicking a color cell opens a color picker and stores the choice as an ARGB integer
 * in text form. Saving and closing hide the form instead of disposing it, so the same instance and
 * grid remain available, for example to AddNewTransponder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LapCounter.Winforms
{
    public partial class frmRacer2 : Form
    {

        /// <summary>
        /// Column order of the grid; totalColumns takes the next implicit value, 3, and is used as
        /// the column count, so new columns must go before it.
        /// </summary>
        private enum eCol
        {
            IdColumn = 0,
            racerName,
            color,
            totalColumns
        };

        Dictionary<string, TransponderModel> Racers; 

        public frmRacer2()
        {
            InitializeComponent();
            // Each new form replaces the global transponder store with a fresh Transponder object.
            RaceGlobals.myR = new Transponder();
        }


        public void AddNewTransponder(string newTransponder)
        {
            // A new transponder starts with its ID as its name and color -1, which as ARGB is
            // opaque white; the save then persists it right away.
            gridRacers.Rows.Add(new object[] { newTransponder, newTransponder, -1 });
            SaveGridToFile();
        }
        
        private void frmRacer2_Load(object sender, EventArgs e)
        {
        

            gridRacers.ColumnCount = (int)eCol.totalColumns;

            writeGridRacersHeader();
            gridRacers.AutoResizeColumns();

            updateGridRacers();
        }

        public void updateGridRacers()
        {
            gridRacers.Rows.Clear();
            foreach (var item in RaceGlobals.myR.Transponders)
            {
                // The color cell holds the ARGB value as text, the same form the color picker
                // writes and SaveGridToFile parses back.
                int row = gridRacers.Rows.Add(new object[] { item.Value.TransponderNum, item.Value.Name, item.Value.backColor.ToArgb().ToString() });


                // set colors
                System.Drawing.Color backColor = item.Value.backColor;
                System.Drawing.Color foreColor = LapCounter.TextHelper.RecommendForeColor(backColor);

                gridRacers.Rows[row].Cells[(int) eCol.color].Style.BackColor = item.Value.backColor;
                gridRacers.Rows[row].Cells[(int)eCol.color].Style.ForeColor = foreColor;
            }
        }


        private void writeGridRacersHeader()
        {
            // Headers are set by position, so this order must match eCol.
            int ccol = 0;
            gridRacers.Columns[ccol++].HeaderText = "Transponder_ID";
            gridRacers.Columns[ccol++].HeaderText = "Racers_Name__________";
            gridRacers.Columns[ccol++].HeaderText = "Color___";
        }

        private void SaveGridToFile()
        {
            // The dictionary is rebuilt from scratch, so any entry without a matching grid row is
            // dropped.
            RaceGlobals.myR.Transponders.Clear();

            // write from grid
            foreach (DataGridViewRow row in gridRacers.Rows)
            {

                TransponderModel tm = new TransponderModel();

                // skip rows with blank fields in grid
                if (row.Cells[(int)eCol.IdColumn].Value != null && row.Cells[(int)eCol.racerName].Value != null)
                {
                    // The normalized ID is written back to the cell so the grid shows the stored
                    // key.
                    tm.TransponderNum = row.Cells[(int)eCol.IdColumn].Value.ToString();
                    tm.TransponderNum = ConvertTo7digits(tm.TransponderNum);
                    row.Cells[(int)eCol.IdColumn].Value = tm.TransponderNum;
                    tm.Name = row.Cells[(int)eCol.racerName].Value.ToString();
                    if (row.Cells[(int)eCol.color].Value != null)
                    {
                        tm.backColor =
                            Color.FromArgb(LapCounter.TextHelper.StrToInt(row.Cells[(int)eCol.color].Value.ToString()));
                    }
                    else
                    {
                        // make it white (invisible) instead of nothing
                        tm.backColor = Color.FromArgb(-1);
                    }

                    // Rows that normalize to the same ID collapse into one entry, the later row
                    // winning; all invalid IDs share the key "0".
                    if (!RaceGlobals.myR.Transponders.ContainsKey(tm.TransponderNum))
                    {
                        RaceGlobals.myR.Transponders.Add(tm.TransponderNum, tm);
                    }
                    else
                    {
                        RaceGlobals.myR.Transponders[tm.TransponderNum] = tm;
                    }
                }

            }

            RaceGlobals.myR.Save();
        }

        /// <summary>
        /// IDs that are empty or fail TextHelper.IsDigitsOnly become "0"; a four-digit ID gets the
        /// prefix 100, so "1234" becomes "1001234"; any other ID, such as "12345", is returned
        /// unchanged.
        /// </summary>
        private string ConvertTo7digits(string transponder)
        {
            if (transponder.Length < 1)
            {
                return "0";
            }

            if (! TextHelper.IsDigitsOnly(transponder))
            {
                return "0";
            }
 

            if (transponder.Length == 4)
            {
                transponder = "100"+transponder;
            }

            return transponder;
        }

        private void gridRacers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveGridToFile();
            // Hiding keeps the instance and its grid for reuse; focus goes back to the main form.
            this.Hide();
            RaceGlobals.FrmMain.Focus();
        }

        private void frmRacer2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is saved and turned into a hide by cancelling it; closes for other
            // reasons, such as application shutdown, go ahead without this save.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                SaveGridToFile();
                e.Cancel = true;
                this.Hide();
                RaceGlobals.FrmMain.Focus();
            }
        }

        private void gridRacers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the color column of a data row open the picker; a header click has
            // row index -1.
            int row = gridRacers.CurrentRow.Index;

            // must be in the color column and something selected
            if (gridRacers.CurrentCell.ColumnIndex.Equals((int)(eCol.color)) && e.RowIndex != -1)
            {
                // clear all because the colors look weird when selected.
                gridRacers.ClearSelection();

                // pick a color
                System.Drawing.Color newColor = GetColor();

                // display the color
                gridRacers.Rows[row].Cells[(int)eCol.color].Style.BackColor = newColor;

                // recommend a forecolor
                System.Drawing.Color foreColor = LapCounter.TextHelper.RecommendForeColor(newColor);
                gridRacers.Rows[row].Cells[(int)eCol.color].Style.ForeColor = foreColor;

                // save the raw color
                gridRacers.Rows[row].Cells[(int)eCol.color].Value = newColor.ToArgb().ToString();

                gridRacers.ClearSelection();

            }


        }


        private Color GetColor()
        {
            // The using block disposes the dialog whether or not a color was chosen.
            using (ColorDialog MyDialog = new ColorDialog())
            {
                MyDialog.AnyColor = true;
                MyDialog.FullOpen = true;
                MyDialog.AllowFullOpen = true;
                MyDialog.ShowHelp = true;

                if (MyDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return MyDialog.Color;
                }
            }
            // Cancelling the dialog yields white, so the clicked cell is set to white rather than
            // left unchanged.
            return Color.White;
        }


    }


}
