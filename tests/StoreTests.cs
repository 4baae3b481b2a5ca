/*
 * Checks what survives a save and reload. A transponder list imported from CSV is saved and reread
 * by a new Transponder, along with colours. Form control values are stored under an app name and
 * restored only on the form that saved them. The race format dialog writes its choices into
 * MySettings when saved, and restores them when closed without saving.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using LapCounter.Winforms;
using Xunit;

namespace LapCounter.Tests
{
    public class StoreTests
    {
        [Fact]
        public void ImportedRacersAndTheirColoursComeBackAfterARestart()
        {
            // Creates the data folders before Save writes into them.
            MyFiles.CreateDir();
            string file = Path.GetTempFileName();
            // Names and numbers may come in either order, and extra fields are ignored. 4321 comes
            // back as key 1004321. A row without a number adds nothing. The repeated 1001234
            // renames John Doe to Johnny and keeps its first place.
            File.WriteAllLines(file, new[] { "John Doe,1001234", "1005678,Jane Roe", "Bob Smith,4321,extra,fields", "no number,here", "1001234,Johnny" });
            Transponder racers = new Transponder();
            // The constructor fills the list from an earlier save, which Clear drops so only this
            // import is counted.
            racers.Transponders.Clear();

            racers.Import(file);
            // An empty path imports nothing, leaving three racers.
            racers.Import("");

            Assert.Equal(new[] { "1001234", "1005678", "1004321" }, racers.Transponders.Keys);
            Assert.Equal(new[] { "Johnny", "Jane Roe", "Bob Smith" }, racers.Transponders.Values.Select(racer => racer.Name));

            racers.Transponders["1005678"].backColor = Color.Red;
            racers.Save();
            // A fresh Transponder rereads the saved list, which shows the import persisted.
            Transponder saved = new Transponder();
            Assert.Equal(new[] { "Johnny", "Jane Roe", "Bob Smith" }, saved.Transponders.Values.Select(racer => racer.Name));
            // Colours are compared by ARGB value because Color equality also compares names, so
            // Color.Red would not equal a colour read back from its value.
            Assert.Equal(Color.Red.ToArgb(), saved.Transponders["1005678"].backColor.ToArgb());
            // A racer given no colour comes back white.
            Assert.Equal(Color.White.ToArgb(), saved.Transponders["1001234"].backColor.ToArgb());
        }

        [Fact]
        public void DialogChoicesComeBackOnTheSameFormOnly()
        {
            // The unique name keeps values saved by earlier runs from leaking in.
            string app = "LapCounterTests" + Guid.NewGuid();
            using (frmSettings settings = new frmSettings())
            using (frmOptions options = new frmOptions())
            {
                settings.optKeyboard.Checked = true;
                settings.cmbPorts.Text = "/dev/ttyUSB0";
                options.chkFormula1.Checked = true;
                options.Controls["txtDays"].Text = "30";
                Settings.SaveAllSettings(app, settings);
                Settings.SaveAllSettings(app, options);
            }

            using (frmSettings settings = new frmSettings())
            using (frmOptions options = new frmOptions())
            using (frmRaceFormat format = new frmRaceFormat())
            {
                Settings.LoadAllSettings(app, settings);
                Settings.LoadAllSettings(app, options);
                // Nothing was saved for the race format form under this name, so its lap box keeps
                // "10".
                Settings.LoadAllSettings(app, format);

                Assert.True(settings.optKeyboard.Checked);
                Assert.False(settings.optDemo.Checked);
                Assert.Equal("/dev/ttyUSB0", settings.cmbPorts.Text);
                Assert.True(options.chkFormula1.Checked);
                // Only the ticked box was changed, so the untouched one loads unticked.
                Assert.False(options.chkColoredLines.Checked);
                Assert.Equal("30", options.Controls["txtDays"].Text);
                Assert.Equal("10", format.txtLaps.Text);
            }
        }

        [Fact]
        public void RaceFormatSetsTheNextRace()
        {
            using (frmRaceFormat format = new frmRaceFormat())
            {
                bool changed = false;
                format.RaceFormatEvent += (sender, e) => changed = true;
                // Index 2 is the Time race type, and "10 min" is stored as 600 seconds.
                format.cmbRaceType.SelectedIndex = 2;
                format.txtLaps.Text = "7";
                format.cmbTime.Text = "10 min";

                // The save handler is called directly, with no click.
                format.btnSave_Click(format, EventArgs.Empty);

                Assert.True(changed);
                Assert.Equal(eRaceType.Time, MySettings.RaceType);
                Assert.Equal(7, MySettings.NumberOfLaps);
                Assert.Equal(600, MySettings.Time);
            }
        }

        [Fact]
        public void RaceFormatClosedWithoutSaveKeepsTheSavedChoices()
        {
            using (frmRaceFormat format = new frmRaceFormat())
            {
                // Index 1 is the Lap race type, saved before the dialog opens.
                format.cmbRaceType.SelectedIndex = 1;
                format.btnSave_Click(format, EventArgs.Empty);
                // ShowDialog blocks until Close, so this handler makes the change and shuts the
                // dialog without saving.
                format.Shown += (sender, e) =>
                {
                    format.cmbRaceType.SelectedIndex = 0;
                    format.Close();
                };

                format.ShowDialog();

                // Closing without saving puts the combo back to the saved index, and MySettings
                // stays on Lap.
                Assert.Equal(1, format.cmbRaceType.SelectedIndex);
                Assert.Equal(eRaceType.Lap, MySettings.RaceType);
            }
        }
    }
}
