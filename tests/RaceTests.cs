/*
 * Feeds timed passes, in seconds, through TestRace.Source into races of each type. It checks the
 * counted laps, ranking, gaps, flags and ending. Flag and end events are counted by handlers
 * attached after TestRace.Start. A racer's first crossing only starts its timing, so its lap times
 * are the differences between later crossings. Most tests end the race at the close so the next
 * test does not start with a running one.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using Xunit;

namespace LapCounter.Tests
{
    public class RaceTests
    {
        private static Racer Find(Race race, string transponder)
        {
            return race.RaceDB.Find(racer => racer.Transponder == transponder);
        }

        [Fact]
        public void LapRaceShowsWhiteThenCheckeredAndEndsWhenEveryRacerHasFinished()
        {
            Race race = TestRace.Start(eRaceType.Lap, 2);
            int white = 0, checkered = 0, ended = 0;
            race.RaceWhiteFlagEvent += (sender, e) => white++;
            race.RaceCheckeredFlagEvent += (sender, e) => checkered++;
            race.RaceEndEvent += (sender, e) => ended++;
            LapSource decoder = TestRace.Source;

            // A's crossings at 1 and 11 complete lap 1 of 2. The white flag is raised as A starts
            // its last lap.
            decoder.Pass("A", 1);
            decoder.Pass("B", 2);
            decoder.Pass("A", 11);
            Assert.Equal(1, white);
            decoder.Pass("B", 13);
            // A's second lap ends at 21. The checkered flag shows, but the race goes on while B is
            // still out.
            decoder.Pass("A", 21);
            Assert.Equal(1, checkered);
            Assert.Equal(0, ended);

            // The leader has finished; the other racer's next lap is its last.
            decoder.Pass("A", 31);
            // B's crossing at 24 completes its second lap, which ends the race.
            decoder.Pass("B", 24);
            // This crossing comes after the end and is not counted.
            decoder.Pass("B", 35);

            // B's last lap raises no second white flag.
            Assert.Equal(1, white);
            Assert.Equal(1, ended);
            Assert.Equal(Race.eRaceMode.Off, race.RaceMode);
            Assert.Equal(2, Find(race, "A").totalLaps);
            Assert.Equal(2, Find(race, "B").totalLaps);
            // A stays first on equal laps because it finished at 21 and B at 24.
            Assert.Equal(1, Find(race, "A").position);
        }

        [Fact]
        public void TheLapThatEndsTheRaceReachesARaceUpdate()
        {
            Race race = TestRace.Start(eRaceType.Lap, 1);
            string standings = null;
            // Each update overwrites the snapshot, so the assertion sees the state from the last
            // update raised.
            race.RaceUpdatedEvent += (sender, clock) => standings = string.Join(",", race.RaceDB.Select(racer => racer.Transponder + " " + racer.totalLaps));
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            decoder.Pass("B", 1);
            decoder.Pass("A", 10);
            decoder.Pass("B", 12);

            Assert.Equal(Race.eRaceMode.Off, race.RaceMode);
            // B's lap at 12 both ends the race and is included in the final update.
            Assert.Equal("A 1,B 1", standings);
        }

        [Fact]
        public void LapsCountFromTheSecondCrossingAndShortOnesAreIgnored()
        {
            Race race = TestRace.Start(eRaceType.Practice);
            // Crossings less than five seconds after the last counted one are ignored.
            MySettings.MinimumLapTime = 5;
            RaceGlobals.myR.Transponders["A"] = new TransponderModel { TransponderNum = "A", Name = "Ann", backColor = Color.Red };
            Racer counted = null;
            race.ValidLapEvent += (sender, racer) => counted = racer;
            LapSource decoder = TestRace.Source;

            decoder.Pass("A", 2);
            // An unknown transponder becomes a racer named after its number, in white. IDs follow
            // the order of first appearance.
            decoder.Pass("X", 3);
            Racer ann = Find(race, "A");
            Assert.Equal(new[] { 1, 2 }, race.RaceDB.Select(racer => racer.ID));
            Assert.Equal("Ann", ann.Name);
            Assert.Equal(Color.Red, ann.textColor);
            Assert.Equal("X", Find(race, "X").Name);
            Assert.Equal(Color.White, Find(race, "X").textColor);
            Assert.Equal(0, ann.totalLaps);
            Assert.Null(counted);

            decoder.Pass("A", 12);
            // The crossing at 14 is only 2 seconds after 12, so it is dropped entirely. The next
            // lap is then measured from 12 to 20, giving 8.
            decoder.Pass("A", 14);
            decoder.Pass("A", 20);
            // The median of 10 and 8 is their average, 9.
            Assert.Equal(9m, ann.median);
            decoder.Pass("A", 32);

            Assert.Same(ann, counted);
            Assert.Equal(new[] { 10m, 8m, 12m }, ann.Laps);
            Assert.Equal(3, ann.totalLaps);
            Assert.Equal(3, ann.lapNum);
            Assert.Equal(12m, ann.lapTime);
            Assert.Equal(8m, ann.bestLap);
            // The median of 10, 8 and 12 is 10. The time of 32 is the last counted crossing.
            Assert.Equal(10m, ann.median);
            Assert.Equal(32m, ann.time);
            race.End();
        }

        [Fact]
        public void RacersRankByLapsThenTimeWithGapsToTheLeaderAndTheRacerAhead()
        {
            Race race = TestRace.Start(eRaceType.Lap, 10);
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            decoder.Pass("B", 1);
            decoder.Pass("C", 2);
            decoder.Pass("A", 10);
            decoder.Pass("B", 12);
            decoder.Pass("C", 15);
            decoder.Pass("A", 20);

            Racer a = Find(race, "A"), b = Find(race, "B"), c = Find(race, "C");
            // A leads on two laps. B (one lap, finishing at 12) is ahead of C (one lap, finishing
            // at 15).
            Assert.Equal(new[] { 1, 2, 3 }, new[] { a.position, b.position, c.position });
            Assert.Equal(new[] { 0, -1, -1 }, new[] { a.gapLapLeader, b.gapLapLeader, c.gapLapLeader });
            // The gap to the racer ahead is -1 for B, which is a lap behind A, and 0 for C, which
            // is level with B.
            Assert.Equal(new[] { 0, -1, 0 }, new[] { a.gapLap, b.gapLap, c.gapLap });
            // C's time gap is 15 - 12 = 3. B shows 0 because it is not on A's lap.
            Assert.Equal(new[] { 0m, 0m, 3m }, new[] { a.gapTime, b.gapTime, c.gapTime });
            Assert.Equal(0m, a.gapTimeLeader);

            // Shift+3 adds a lap to racer 3: level with A on laps, and ahead on time.
            int shown = 0;
            race.ValidLapEvent += (sender, racer) => shown++;
            // Racer 3 is C. The added lap gives it two laps with a time of 15, so it passes A
            // (20), and A's gap to the leader becomes 5.
            race.AddLap(3, 1);
            // No racer has ID 99, so nothing changes and no event fires.
            race.AddLap(99, 1);
            Assert.Equal(1, shown);
            Assert.Equal(new[] { 2, 1 }, new[] { c.totalLaps, c.addedLaps });
            Assert.Equal(new[] { 2, 1 }, new[] { a.position, c.position });
            Assert.Equal(5m, a.gapTimeLeader);
            race.End();
        }

        [Fact]
        public void PracticeRanksByBestLapWithRacersWithoutOneLast()
        {
            Race race = TestRace.Start(eRaceType.Practice);
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            decoder.Pass("B", 1);
            decoder.Pass("C", 2);
            decoder.Pass("A", 10);
            decoder.Pass("B", 9);

            Racer a = Find(race, "A"), b = Find(race, "B"), c = Find(race, "C");
            // B's best is 8 (from 1 to 9) and A's is 10. C has no lap, so it is last.
            Assert.Equal(new[] { 2, 1, 3 }, new[] { a.position, b.position, c.position });

            // The digit 2 in practice resets racer 2's best lap; it ranks with those without one.
            Assert.Same(b, race.ResetBestLapTimeByRacerID(2));
            Assert.Null(race.ResetBestLapTimeByRacerID(99));
            Assert.Equal(0m, b.bestLap);
            // Ann's 11-second lap leaves her best at 10. B's best is now 0, so it falls in with C.
            decoder.Pass("A", 21);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { a.position, b.position, c.position });
            race.End();
        }

        [Fact]
        public void QualifyingFinishesEachRacerAtTheLapCount()
        {
            // In qualifying, each racer finishes on its own second lap.
            Race race = TestRace.Start(eRaceType.Qualify_Laps, 2);
            int checkered = 0, ended = 0;
            race.RaceCheckeredFlagEvent += (sender, e) => checkered++;
            race.RaceEndEvent += (sender, e) => ended++;
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            decoder.Pass("B", 1);
            decoder.Pass("A", 10);
            decoder.Pass("B", 12);
            decoder.Pass("A", 20);
            // A completes two laps at 20 and gets the checkered flag.
            Assert.Equal(1, checkered);

            decoder.Pass("A", 30);
            // A's pass at 30 is ignored, and the session keeps going while B still has a lap to
            // run.
            Assert.Equal(0, ended);
            // B finishes its second lap (1, 12, 23), which ends the session without a second
            // checkered flag.
            decoder.Pass("B", 23);

            Assert.Equal(1, checkered);
            Assert.Equal(1, ended);
            Assert.Equal(2, Find(race, "A").totalLaps);
        }

        [Fact]
        public void TimeRaceCountsDownToTheCheckeredFlagAndEndsOnTheNextLaps()
        {
            Race race = TestRace.Start(eRaceType.Time, 3, 1);
            // The events fire as the clock runs out rather than from a pass, so the test waits on
            // them for up to five seconds.
            ManualResetEventSlim checkered = new ManualResetEventSlim();
            ManualResetEventSlim ended = new ManualResetEventSlim();
            string clock = null;
            race.RaceUpdatedEvent += (sender, text) => clock = text;
            race.RaceCheckeredFlagEvent += (sender, e) => checkered.Set();
            race.RaceEndEvent += (sender, e) => ended.Set();
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            decoder.Pass("A", 0.5m);

            Assert.True(checkered.Wait(5000));
            // The clock text reads zero when the checkered flag shows.
            Assert.Equal("0:00:00", clock);
            Assert.False(ended.IsSet);
            // The first pass after the checkered flag ends the race. A's laps from 0 to 0.5 and
            // from 0.5 to 5 make two.
            decoder.Pass("A", 5);

            Assert.True(ended.IsSet);
            Assert.Equal(2, Find(race, "A").totalLaps);
            // Ending the race resets the clock ticks to zero.
            Assert.Equal(0, Clock.Ticks);
        }

        [Fact]
        public void AYellowFlagStopsLapCountingAndAnEndedRaceCountsNoMore()
        {
            Race race = TestRace.Start(eRaceType.Lap, 10);
            int ended = 0;
            race.RaceEndEvent += (sender, e) => ended++;
            LapSource decoder = TestRace.Source;
            decoder.Pass("A", 0);
            // While paused, the crossing at 10 neither counts nor restarts timing. The next lap
            // therefore runs from 0 to 20.
            race.RaceMode = Race.eRaceMode.Pause;
            decoder.Pass("A", 10);
            race.RaceMode = Race.eRaceMode.On;
            decoder.Pass("A", 20);
            Assert.Equal(new[] { 20m }, Find(race, "A").Laps);

            race.End();
            // The second End raises no second end event.
            race.End();
            // A pass after the end adds no lap.
            decoder.Pass("A", 30);
            Assert.Equal(1, ended);
            Assert.Equal(1, Find(race, "A").totalLaps);

            // Reset empties the racer list and clears the clock.
            race.Reset();
            Assert.Empty(race.RaceDB);
            Assert.Equal(0, Clock.Ticks);
        }
    }
}
