/*
 * Drives the sound window against a running race and checks what gets announced. The first test
 * checks that every sound list offers the copied wav files. The second feeds timed passes through
 * TestRace.Source and captures the spoken text of each pass with TestRace.Spoken. The announcement
 * checkboxes belong to the shared RaceGlobals.frmSound, so they are turned off again in a finally
 * block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LapCounter.Tests
{
    public class AnnouncerTests
    {
        [Fact]
        public void TheSoundWindowOffersTheSoundFilesForEverySound()
        {
            TestRace.Start(eRaceType.Practice).End();
            MyFiles.CopyFiles();
            using (frmSound sound = new frmSound())
            {
                // Show raises the form's Load event, so the lists are checked after any load-time
                // filling has run.
                sound.Show();
                foreach (ComboBox box in new[] { sound.cmbEveryLap, sound.cmbBestLap, sound.cmbOverallBest, sound.cmbGo, sound.cmbBeep })
                {
                    Assert.Contains("beep.wav", box.Items.Cast<string>());
                }
            }
        }

        [Fact]
        public void TheSoundWindowsChoicesAreSpokenOnEachLap()
        {
            // This is a ten-lap race, so no one finishes during the test. Ann and Bob are the
            // names that appear in the announcements.
            Race race = TestRace.Start(eRaceType.Lap, 10);
            RaceGlobals.myR.Transponders["A"] = new TransponderModel { TransponderNum = "A", Name = "Ann" };
            RaceGlobals.myR.Transponders["B"] = new TransponderModel { TransponderNum = "B", Name = "Bob" };
            frmSound sound = RaceGlobals.frmSound;
            LapSource decoder = TestRace.Source;
            // These first crossings only start each racer's timing and count no lap.
            decoder.Pass("A", 0);
            decoder.Pass("B", 1);

            // With no announcement boxes ticked, Ann's 10-second first lap speaks nothing.
            Assert.Equal("", TestRace.Spoken(() => decoder.Pass("A", 10)));

            // A sound whose file isn't there plays nothing.
            RaceGlobals.EveryLapWav = new Wav("missing.wav");
            var choices = new[] { sound.chkSEveryLap, sound.chkABest, sound.chkBestLapWithName, sound.chkAPersonalBest,
                                  sound.chkALapTime, sound.chkANewLeader, sound.chkAPositionChange };
            foreach (var box in choices)
            {
                box.Checked = true;
            }
            try
            {
                string nl = Environment.NewLine;
                // Bob crossed at 1, so 10.5 gives 9.50. That beats Ann's 10.00 for the overall
                // best, and then the lap time is read. Ann still leads on time (10 against 10.5),
                // so no position is announced.
                Assert.Equal("Bob best lap 9.50" + nl + "9.50" + nl, TestRace.Spoken(() => decoder.Pass("B", 10.5m)));
                // Ann's lap from 10 to 21 is 11.00. It is no best and changes no order, so only
                // the lap time is spoken.
                Assert.Equal("11.00" + nl, TestRace.Spoken(() => decoder.Pass("A", 21)));
                // Bob's lap from 10.5 to 19.5 is 9.00, a new best. Both racers now have two laps
                // and Bob is ahead on time (19.5 against 21), so the new leader is announced, then
                // each racer's new position, Ann first.
                Assert.Equal("Bob best lap 9.00" + nl + "9.00" + nl + "Bob new leader" + nl + "Ann position 2" + nl + "Bob position 1" + nl,
                    TestRace.Spoken(() => decoder.Pass("B", 19.5m)));
                // Ann's 9.80 is not the overall best (9.00) but it beats her own 10.00, so it is
                // called a personal best. Her third lap puts her back in the lead.
                Assert.Equal("personal best 9.80" + nl + "9.80" + nl + "Ann new leader" + nl + "Ann position 1" + nl + "Bob position 2" + nl,
                    TestRace.Spoken(() => decoder.Pass("A", 30.8m)));

                // The Running Order button names the racers on the leader's lap.
                Assert.Equal("Ann" + nl, TestRace.Spoken(race.AnnounceRunningOrderOnLeadLap));
                // Bob's lap from 19.5 to 29 gives him three laps at 29 against Ann's 30.8. He
                // leads and both racers are now on the lead lap.
                decoder.Pass("B", 29);
                Assert.Equal("Bob, Ann" + nl, TestRace.Spoken(race.AnnounceRunningOrderOnLeadLap));
                // The announcement after Reset is empty.
                race.Reset();
                Assert.Equal("", TestRace.Spoken(race.AnnounceRunningOrderOnLeadLap));
            }
            finally
            {
                // Unticking the boxes matters because the form is shared. Left ticked, they would
                // add announcements to other tests' captured text.
                foreach (var box in choices)
                {
                    box.Checked = false;
                }
            }
        }
    }
}
