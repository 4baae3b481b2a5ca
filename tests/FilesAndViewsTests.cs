/*
 * Builds one known two-racer race and checks that it appears the same everywhere. The checked
 * outputs are the CSV and text summary and lap files, the live HTML page, and the single-racer and
 * all-racers lap windows. Ann ends with laps of 10 and 10 (finishing at 20) and Bob with one lap
 * of 11 (finishing at 12), which is where the expected numbers come from.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LapCounter.Winforms;
using Xunit;

namespace LapCounter.Tests
{
    public class FilesAndViewsTests
    {
        /// <summary>
        /// Bob crosses first, so he gets racer ID 1 and Ann ID 2. Ann crosses at 0, 10 and 20, and
        /// Bob at 1 and 12. The race is left running for the caller to end.
        /// </summary>
        private static Race RaceOfTwo()
        {
            Race race = TestRace.Start(eRaceType.Lap, 10);
            RaceGlobals.myR.Transponders["A"] = new TransponderModel { TransponderNum = "A", Name = "Ann" };
            RaceGlobals.myR.Transponders["B"] = new TransponderModel { TransponderNum = "B", Name = "Bob" };
            LapSource decoder = TestRace.Source;
            decoder.Pass("B", 1);
            decoder.Pass("A", 0);
            decoder.Pass("A", 10);
            decoder.Pass("B", 12);
            decoder.Pass("A", 20);
            return race;
        }

        [Fact]
        public void RaceFilesHoldTheStandingsAndLapsOfTheRace()
        {
            Race race = RaceOfTwo();
            // Clears older CSV and text files so that each Single call below finds just this
            // race's file.
            foreach (string file in Directory.GetFiles(MyFiles.myDataCSVPath).Concat(Directory.GetFiles(MyFiles.myDataPath, "*.txt")))
                File.Delete(file);
            race.SaveRaceSummary();
            race.SaveLapTimes();
            race.SaveRaceSummaryCSV();
            race.SaveLapTimesCSV();
            race.End();

            string summary = Directory.GetFiles(MyFiles.myDataCSVPath).Single(file => !file.EndsWith("-laps.csv"));
            // The first two lines hold the race type and lap count.
            Assert.Equal(new[] { "Race,Lap", "Laps,10" }, File.ReadAllLines(summary).Take(2));
            // Skip(4) jumps to the racer rows, which are in position order. 20.00 and 12.00 are
            // each racer's last crossing time.
            Assert.Equal(new[] { "1,Ann,A,2,20.00,10.00,10.00", "2,Bob,B,1,12.00,11.00,11.00" }, File.ReadAllLines(summary).Skip(4));
            // The laps file has one row per racer: position, name, then each lap time.
            Assert.Equal(new[] { "1,Ann,10.00,10.00", "2,Bob,11.00" },
                File.ReadAllLines(Directory.GetFiles(MyFiles.myDataCSVPath, "*-laps.csv").Single()));

            // The text files are named yyMMdd-HHmm like the CSV ones and hold the same rows.
            string text = Path.Combine(MyFiles.myDataPath, Path.GetFileNameWithoutExtension(summary) + ".txt");
            // Each text field is padded to 13 characters, for example "2" followed by 12 spaces.
            Assert.Equal("2            Bob          B            1            12.00        11.00        11.00", File.ReadAllLines(text).Last());
            // ChangeExtension with null strips ".txt" so that "-laps.txt" can be appended. The
            // file holds one line per racer.
            Assert.Equal(2, File.ReadAllLines(Path.ChangeExtension(text, null) + "-laps.txt").Length);
        }

        [Fact]
        public void TheLivePageAndTheLapsWindowsShowTheRace()
        {
            Race race = RaceOfTwo();
            new web().HTMLwriteRaceData();
            string page = File.ReadAllText(MyFiles.myDataPath + "LiveRaceData.html");
            Assert.Contains("live_data.css", page);
            // Ann's last and best laps are both 10.00, and her gap text is Leader.
            Assert.Contains("<tr><td>1</td><td>Ann</td><td>2</td><td>10.00</td><td>10.00</td><td>Leader</td></tr>", page);
            // Bob is one lap behind Ann, so his gap shows -1 Lap.
            Assert.Contains("<tr><td>2</td><td>Bob</td><td>1</td><td>11.00</td><td>11.00</td><td>-1 Lap</td></tr>", page);

            // Id 1 is Bob, because racer IDs follow the order of first crossings.
            using (frmLaps laps = new frmLaps { Id = 1 })
            using (frmLapsAll all = new frmLapsAll())
            {
                laps.SetRacerName("Bob");
                laps.Show();
                all.Show();
                // The casts assume each window's grid is its first control.
                DataGridView one = (DataGridView)laps.Controls[0];
                DataGridView every = (DataGridView)all.Controls[0];

                Assert.Equal("Bob", laps.Text);
                // The row holds Bob's lap number and his lap time as text.
                Assert.Equal(new object[] { 1, "11.00" }, one.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                Assert.Single(one.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "LAP#", "Ann", "Bob" }, every.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                // Row 1 is lap 2. Bob has no second lap, so his cell is empty.
                Assert.Equal(new object[] { 2, "10.00", "" }, every.Rows[1].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
            }
            race.End();
        }
    }
}
