/*
 * Fills a read-only grid once, on Load, from a snapshot of the race's racers. Under the RaceDB
 * lock the racers are filtered through Shows, sorted by position, and their lap lists are copied;
 * the grid is then built from the copies with the lock released. Subclasses narrow the list by
 * overriding Shows, and the grid does not refresh as laps arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LapCounter.Winforms
{
    /// <summary>
    /// The laps of the race: a column a racer, in position order and headed by its name, a row a
    /// lap number.
    /// </summary>
    public class frmLapsAll : Form
    {
        private DataGridView gridLaps;

        public frmLapsAll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Which racers the window lists; this one lists them all.
        /// </summary>
        protected virtual bool Shows(Racer racer)
        {
            return true;
        }

        private void frmLapsAll_Load(object sender, EventArgs e)
        {
            List<Racer> racers;
            List<List<decimal>> laps;
            lock (RaceGlobals.myrace2.RaceDB)
            {
                racers = RaceGlobals.myrace2.RaceDB.Where(Shows).OrderBy(racer => racer.position).ToList();
                // The lap lists are copied, so the grid can be filled without holding the lock
                // while laps are being added.
                laps = racers.Select(racer => racer.Laps.ToList()).ToList();
            }

            gridLaps.ColumnCount = racers.Count + 1;
            gridLaps.Columns[0].HeaderText = "LAP#";
            for (int i = 0; i < racers.Count; i++)
            {
                gridLaps.Columns[i + 1].HeaderText = racers[i].Name;
            }

            // The row count is the longest lap list; DefaultIfEmpty keeps Max from throwing when
            // there are no racers, which gives no rows.
            int rows = laps.Select(racerLaps => racerLaps.Count).DefaultIfEmpty(0).Max();
            for (int lap = 0; lap < rows; lap++)
            {
                // Shorter lap lists leave blank cells: with racers of 3 and 5 laps, rows 4 and 5
                // are filled only in the second column.
                gridLaps.Rows.Add(new object[] { lap + 1 }
                    .Concat(laps.Select(racerLaps => lap < racerLaps.Count ? racerLaps[lap].ToString("0.00") : ""))
                    .ToArray());
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridLaps = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridLaps)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLaps
            // 
            this.gridLaps.AllowUserToAddRows = false;
            this.gridLaps.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridLaps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLaps.Name = "gridLaps";
            this.gridLaps.ReadOnly = true;
            this.gridLaps.RowHeadersVisible = false;
            // 
            // frmLapsAll
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.gridLaps);
            this.Name = "frmLapsAll";
            this.Text = "Laps";
            this.Load += new System.EventHandler(this.frmLapsAll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLaps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
