/*
 * Start freezes the race type, sets the clock and subscribes CountLap to the current lap source.
 * Each crossing then becomes a lap, a new ranking, announcements and flag decisions, while the
 * one-second timer drives the clock and the timed running-order calls. End stops both and raises
 * its final events once. Reset empties the racer list for the next Start. The save and print
 * methods render that list as padded text or CSV, named by the start time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// Counts the laps of the lap source while the race is On, ranks the racers, runs the clock
    /// and the flags, and ends the race by the rules of MySettings.RaceType. Laps and clock ticks
    /// arrive off the UI thread and are handed to the thread that made the race; the race state
    /// is locked on RaceDB, and events are raised outside the lock.
    /// </summary>
    public class Race
    {
        /// <summary>
        /// Start sets On, and End and Reset set Off; any mode but On makes ClockTick and CountLap
        /// return at once.
        /// </summary>
        public enum eRaceMode
        {
            Off,
            On,
            Pause
        }

        public eRaceMode RaceMode { get; set; }
        /// <summary>
        /// Racers stay in insertion order, because Rank sorts a copy; Announce relies on this to
        /// compare positions with its index-aligned snapshot.
        /// </summary>
        public List<Racer> RaceDB = new List<Racer>();

        public event EventHandler<Racer> ValidLapEvent;
        public event EventHandler<string> RaceUpdatedEvent;
        public event EventHandler RaceEndEvent;
        public event EventHandler RaceCheckeredFlagEvent;
        public event EventHandler RaceWhiteFlagEvent;

        /// <summary>
        /// Elapsed is raised on a thread-pool thread, which is why OnClockTick posts to the
        /// captured context.
        /// </summary>
        private readonly System.Timers.Timer clockTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// Captured when the race is constructed; it is null when there is no current context, and
        /// Post then runs actions inline on the timer's or decoder's thread.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private eRaceType raceType;
        private DateTime raceDate = DateTime.Now;
        /// <summary>
        /// whiteFlag and checkeredFlag keep each flag event to one per race, and ended keeps End's
        /// events to one even when both a tick and a lap reach End.
        /// </summary>
        private bool whiteFlag;
        private bool checkeredFlag;
        private bool ended;
        /// <summary>
        /// 0 means no lap has been counted yet, so the first counted lap is always a race best.
        /// </summary>
        private decimal bestLapOfRace;

        public Race()
        {
            clockTimer.Elapsed += OnClockTick;
        }

        public void Start()
        {
            // The type is frozen here, so ranking and finishing keep the rules the race began
            // with.
            raceType = MySettings.RaceType;
            raceDate = DateTime.Now;
            whiteFlag = false;
            checkeredFlag = false;
            ended = false;
            bestLapOfRace = 0;

            // A Time race counts down from its length and stops at 0; the others count up.
            if (raceType == eRaceType.Time)
            {
                Clock.Direction = Clock.eDirection.down;
                // MySettings.Time holds seconds, so a 5 minute race starts the countdown at 300.
                Clock.Ticks = MySettings.Time;
            }
            else
            {
                Clock.Direction = Clock.eDirection.up;
                Clock.Ticks = 0;
            }
            // Resetting TicksUp makes the running-order interval in ClockTick count from this
            // start.
            Clock.TicksUp = 0;

            // Packet times count from here.
            RaceGlobals.com.ResetDecoderClock();
            // Removing before adding keeps a repeated Start from subscribing twice, which would
            // count every crossing twice.
            RaceGlobals.com.LapCompletedEvent -= OnLapCompleted;
            RaceGlobals.com.LapCompletedEvent += OnLapCompleted;
            RaceMode = eRaceMode.On;
            clockTimer.Start();

            if (RaceGlobals.frmSound.chkGo.Checked)
                RaceGlobals.GoWav?.Play();
        }

        public void End()
        {
            // The stop, mode change and unsubscription repeat on every call; only the events below
            // are guarded by ended.
            clockTimer.Stop();
            RaceMode = eRaceMode.Off;
            RaceGlobals.com.LapCompletedEvent -= OnLapCompleted;
            if (!ended)
            {
                ended = true;
                // The lap that ends the race comes after the clock's last update.
                RaceUpdatedEvent?.Invoke(this, Clock.TicksToMMSS());
                RaceEndEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Reset()
        {
            // Reset leaves the flags and the race best as they are; Start clears them, so Start
            // must follow before laps count again.
            clockTimer.Stop();
            RaceMode = eRaceMode.Off;
            lock (RaceDB)
            {
                RaceDB.Clear();
            }
            Clock.Ticks = 0;
            Clock.TicksUp = 0;
        }

        /// <summary>
        /// Runs the action on the thread that made the race, where it has a message loop.
        /// </summary>
        private void Post(Action action)
        {
            // Inline runs still take the RaceDB lock, but events are then raised on the background
            // thread.
            if (context == null)
                action();
            else
                context.Post(state => action(), null);
        }

        private void OnClockTick(object sender, EventArgs e)
        {
            Post(ClockTick);
        }

        private void ClockTick()
        {
            // A yellow flag (Pause) stops the clock.
            if (RaceMode != eRaceMode.On)
                return;

            bool checkered = false;
            bool end = false;
            bool runningOrder = false;
            // Read before locking; a value of 0 or less turns the running-order calls off through
            // the minutes > 0 test.
            int minutes = TextHelper.StrToInt(RaceGlobals.frmSound.txtRunningOrderEvery.Text);
            lock (RaceDB)
            {
                // A Time race stops ticking once its countdown reaches 0; the other types tick
                // without limit.
                if (raceType != eRaceType.Time || Clock.Ticks > 0)
                {
                    Clock.ticker();
                    // With minutes 2 the running order is called when TicksUp is 120, 240 and so
                    // on.
                    runningOrder = RaceGlobals.frmSound.chkRunningOrder.Checked && minutes > 0 && Clock.TicksUp % (minutes * 60) == 0;
                }
                // A Time race's clock stops at 0, where the checkered flag falls.
                if (raceType == eRaceType.Time && Clock.Ticks <= 0 && !checkeredFlag)
                {
                    checkeredFlag = true;
                    checkered = true;
                    // If every racer has already finished, the race ends now; otherwise each racer
                    // finishes on its next lap. With no racers All is true, so an empty race ends
                    // at 0.
                    end = RaceDB.All(racer => racer.finished);
                }
            }

            // Events and End run after the lock is released, so handlers never run while RaceDB is
            // held.
            RaceUpdatedEvent?.Invoke(this, Clock.TicksToMMSS());
            if (checkered)
                RaceCheckeredFlagEvent?.Invoke(this, EventArgs.Empty);
            if (end)
                End();
            if (runningOrder)
                AnnounceRunningOrderOnLeadLap();
        }

        private void OnLapCompleted(object sender, ComPacketEventArgs e)
        {
            Post(() => CountLap(e));
        }

        private void CountLap(ComPacketEventArgs e)
        {
            // Packets that arrive when the mode is not On, or whose time doesn't parse as a
            // decimal, are dropped.
            if (RaceMode != eRaceMode.On || !decimal.TryParse(e.time, out decimal time))
                return;

            Racer racer;
            bool white = false;
            bool checkered = false;
            bool end = false;
            lock (RaceDB)
            {
                // Racers are matched by transponder ID.
                racer = RaceDB.Find(x => x.Transponder == e.transponderID);
                if (racer == null)
                {
                    // The first crossing only records its time.
                    AddRacer(e.transponderID, time);
                    return;
                }

                // A crossing at 31.90 after one at 12.40 gives a lap of 19.50.
                decimal lap = time - racer.time;
                // A too-short crossing leaves racer.time unchanged, so the next accepted lap is
                // still measured from the last counted crossing.
                if (racer.finished || lap < MySettings.MinimumLapTime)
                    return;

                // These snapshots are taken before Rank changes any position, so Announce can spot
                // a new leader and position changes.
                Racer oldLeader = RaceDB.Find(x => x.position == 1);
                int[] oldPositions = RaceDB.Select(x => x.position).ToArray();
                // Both tests run before the updates below overwrite bestLap and bestLapOfRace.
                bool raceBest = bestLapOfRace == 0 || lap < bestLapOfRace;
                bool personalBest = racer.bestLap == 0 || lap < racer.bestLap;

                racer.Laps.Add(lap);
                racer.lapNum++;
                racer.time = time;
                racer.lapTime = lap;
                if (personalBest)
                    racer.bestLap = lap;
                if (raceBest)
                    bestLapOfRace = lap;
                racer.median = Median(racer.Laps);
                // Rank must run before Announce and the flag checks, which read the new positions.
                Rank();
                Announce(racer, raceBest, personalBest, oldLeader, oldPositions);

                int laps = MySettings.NumberOfLaps;
                switch (raceType)
                {
                    case eRaceType.Lap:
                        // Once the checkered flag is out, a racer's next counted lap finishes it,
                        // whatever its lap count.
                        if (checkeredFlag)
                        {
                            racer.finished = true;
                        }
                        else if (racer.position == 1 && racer.totalLaps >= laps)
                        {
                            racer.finished = true;
                            checkeredFlag = checkered = true;
                        }
                        else if (!whiteFlag && racer.position == 1 && racer.totalLaps >= laps - 1)
                        {
                            // With NumberOfLaps 10, the leader's 9th lap shows the white flag and
                            // its 10th the checkered flag.
                            whiteFlag = white = true;
                        }
                        break;
                    case eRaceType.Time:
                        // A lap finishes the racer only after the clock has dropped the checkered
                        // flag.
                        racer.finished = checkeredFlag;
                        break;
                    case eRaceType.Qualify_Laps:
                        // Each racer finishes on its own when it reaches the lap count; only the
                        // first one raises the checkered event.
                        if (racer.totalLaps >= laps)
                        {
                            racer.finished = true;
                            checkered = !checkeredFlag;
                            checkeredFlag = true;
                        }
                        break;
                }
                // The race ends once the flag is out and no racer is still running.
                end = checkeredFlag && RaceDB.All(x => x.finished);
            }

            ValidLapEvent?.Invoke(this, racer);
            if (white)
                RaceWhiteFlagEvent?.Invoke(this, EventArgs.Empty);
            if (checkered)
                RaceCheckeredFlagEvent?.Invoke(this, EventArgs.Empty);
            if (end)
                End();
        }

        private void AddRacer(string transponder, decimal time)
        {
            // A transponder without a model is named by its ID and gets white text.
            RaceGlobals.myR.Transponders.TryGetValue(transponder, out TransponderModel model);
            // Both ID and position are read before Add, so the first racer gets 1. The new racer
            // is not ranked until the next counted lap, and its first crossing time only starts
            // its first lap.
            RaceDB.Add(new Racer
            {
                ID = RaceDB.Count + 1,
                Transponder = transponder,
                Name = model?.Name ?? transponder,
                textColor = model?.backColor ?? Color.White,
                position = RaceDB.Count + 1,
                time = time
            });
        }

        private static decimal Median(List<decimal> laps)
        {
            List<decimal> sorted = laps.OrderBy(lap => lap).ToList();
            // Laps 20, 18, 22 and 19 sort to 18, 19, 20, 22; middle is 2, so the median is (19 +
            // 20) / 2 = 19.5. CountLap adds a lap first, so the list is never empty here.
            int middle = sorted.Count / 2;
            return sorted.Count % 2 == 1 ? sorted[middle] : (sorted[middle - 1] + sorted[middle]) / 2;
        }

        /// <summary>
        /// Practice ranks by best lap, racers without one last; the other races by laps, then by
        /// who completed them first. Gaps are negative laps behind, or seconds behind on the same
        /// lap, against the leader and against the racer one place ahead.
        /// </summary>
        private void Rank()
        {
            // Ordering by bestLap == 0 puts false first, so racers with a best lap come first. In
            // other races, equal lap counts go to the lower time, the earlier crossing.
            List<Racer> order = raceType == eRaceType.Practice
                ? RaceDB.OrderBy(racer => racer.bestLap == 0).ThenBy(racer => racer.bestLap).ToList()
                : RaceDB.OrderByDescending(racer => racer.totalLaps).ThenBy(racer => racer.time).ToList();

            for (int i = 0; i < order.Count; i++)
            {
                Racer racer = order[i];
                Racer leader = order[0];
                // For the leader, ahead is itself, so its gaps are 0.
                Racer ahead = order[Math.Max(i - 1, 0)];
                racer.position = i + 1;
                racer.gapLapLeader = racer.totalLaps - leader.totalLaps;
                // A leader on 10 laps at 200.0 and a racer on 10 laps at 203.5 give 0 and 3.5; a
                // racer on 9 laps gets -1 and a time gap of 0.
                racer.gapTimeLeader = racer.gapLapLeader == 0 ? racer.time - leader.time : 0;
                racer.gapLap = racer.totalLaps - ahead.totalLaps;
                racer.gapTime = racer.gapLap == 0 ? racer.time - ahead.time : 0;
            }
        }

        /// <summary>
        /// Plays and speaks what the Sound window's choices ask for on a counted lap.
        /// </summary>
        private void Announce(Racer racer, bool raceBest, bool personalBest, Racer oldLeader, int[] oldPositions)
        {
            frmSound sound = RaceGlobals.frmSound;
            string lapTime = racer.lapTime.ToString("0.00");

            if (sound.chkSEveryLap.Checked)
                RaceGlobals.EveryLapWav?.Play();

            // A lap that is both a race best and a personal best announces only the race best.
            if (raceBest)
            {
                if (sound.chkSOverallBest.Checked)
                    RaceGlobals.Overallbest?.Play();
                if (sound.chkABest.Checked)
                    Say(racer, sound.chkBestLapWithName, "best lap " + lapTime);
            }
            else if (personalBest)
            {
                if (sound.chkSBestLap.Checked)
                    RaceGlobals.BestLapWav?.Play();
                if (sound.chkAPersonalBest.Checked)
                    Say(racer, sound.chkPBwithName, "personal best " + lapTime);
            }

            if (sound.chkALapTime.Checked)
                Say(racer, sound.chkLapTimeWithName, lapTime);

            Racer leader = RaceDB.Find(x => x.position == 1);
            // Leaders are compared by reference, so only a different racer at position 1 is
            // called.
            if (sound.chkANewLeader.Checked && oldLeader != null && leader != oldLeader)
                sound.reader.SpeakAsync(leader.Name + " new leader");

            if (sound.chkAPositionChange.Checked)
            {
                for (int i = 0; i < RaceDB.Count; i++)
                {
                    // oldPositions lines up with RaceDB by index, since nothing is added or
                    // reordered between the snapshot and here. Only places 1 to 4 are called, one
                    // by one, so an overtake usually speaks two racers.
                    if (RaceDB[i].position <= 4 && RaceDB[i].position != oldPositions[i])
                        sound.reader.SpeakAsync(RaceDB[i].Name + " position " + RaceDB[i].position);
                }
            }
        }

        private static void Say(Racer racer, CheckBox withName, string text)
        {
            RaceGlobals.frmSound.reader.SpeakAsync(withName.Checked ? racer.Name + " " + text : text);
        }

        /// <summary>
        /// Names every racer on the leader's lap count, in position order. The names are built
        /// under the lock and spoken after it is released.
        /// </summary>
        public void AnnounceRunningOrderOnLeadLap()
        {
            string names;
            lock (RaceDB)
            {
                if (RaceDB.Count == 0)
                    return;
                List<Racer> order = RaceDB.OrderBy(racer => racer.position).ToList();
                names = string.Join(", ", order.Where(racer => racer.totalLaps == order[0].totalLaps).Select(racer => racer.Name));
            }
            RaceGlobals.frmSound.reader.SpeakAsync(names);
        }

        /// <summary>
        /// A manual correction: an unknown ID does nothing. Otherwise delta is added to addedLaps
        /// and the field is re-ranked, without the flag, finish or announcement steps of CountLap.
        /// </summary>
        public void AddLap(int id, int delta)
        {
            Racer racer;
            lock (RaceDB)
            {
                racer = RaceDB.Find(x => x.ID == id);
                if (racer == null)
                    return;
                racer.addedLaps += delta;
                Rank();
            }
            ValidLapEvent?.Invoke(this, racer);
        }

        /// <summary>
        /// Only the racer's own best is cleared, so its next counted lap becomes the new best;
        /// bestLapOfRace is kept. Returns null for an unknown ID.
        /// </summary>
        public Racer ResetBestLapTimeByRacerID(int id)
        {
            lock (RaceDB)
            {
                Racer racer = RaceDB.Find(x => x.ID == id);
                if (racer != null)
                    racer.bestLap = 0;
                return racer;
            }
        }

        /// <summary>
        /// Race files are named by the race's start, yyMMdd-HHmm, in the data folders.
        /// </summary>
        private string RaceFile(string folder, string ending)
        {
            // Names change only once a minute, so two races started in the same minute write to
            // the same file. The folder is joined by plain concatenation, so it must end in a
            // separator.
            return folder + raceDate.ToString("yyMMdd-HHmm") + ending;
        }

        public void SaveRaceSummary()
        {
            // WriteAllText replaces any existing file of that name.
            File.WriteAllText(RaceFile(MyFiles.myDataPath, ".txt"), RaceSummary(false));
        }

        public void SaveLapTimes()
        {
            File.WriteAllText(RaceFile(MyFiles.myDataPath, "-laps.txt"), LapTimes(false));
        }

        public void SaveRaceSummaryCSV()
        {
            File.WriteAllText(RaceFile(MyFiles.myDataCSVPath, ".csv"), RaceSummary(true));
        }

        public void SaveLapTimesCSV()
        {
            File.WriteAllText(RaceFile(MyFiles.myDataCSVPath, "-laps.csv"), LapTimes(true));
        }

        public void PrintRaceSummary()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printer installed");
                return;
            }
            string text = RaceSummary(false);
            PrintDocument document = new PrintDocument();
            // The whole summary is drawn once, at the top-left corner of the margins, in an
            // 8-point monospaced font.
            document.PrintPage += (sender, e) => e.Graphics.DrawString(text, new Font("Courier New", 8), Brushes.Black, e.MarginBounds.Location);
            document.Print();
        }

        private string RaceSummary(bool csv)
        {
            // The race format can't change from Start until Reset, so it is the race's own.
            bool timeRace = MySettings.RaceType == eRaceType.Time;
            List<string[]> rows = new List<string[]>
            {
                new[] { "Race", MySettings.RaceType.ToString() },
                timeRace ? new[] { "Time", MySettings.Time / 60 + " min" } : new[] { "Laps", MySettings.NumberOfLaps.ToString() },
                new[] { "Date", raceDate.ToString("yyyy-MM-dd HH:mm") },
                new[] { "Pos", "Name", "Transponder", "Laps", "Time", "Best", "Median" }
            };
            lock (RaceDB)
            {
                rows.AddRange(RaceDB.OrderBy(racer => racer.position).Select(racer => new[] {
                    racer.position.ToString(), racer.Name, racer.Transponder, racer.totalLaps.ToString(),
                    racer.time.ToString("0.00"), racer.bestLap.ToString("0.00"), racer.median.ToString("0.00") }));
            }
            return Table(rows, csv);
        }

        private string LapTimes(bool csv)
        {
            List<string[]> rows = new List<string[]>();
            lock (RaceDB)
            {
                rows.AddRange(RaceDB.OrderBy(racer => racer.position).Select(racer =>
                    new[] { racer.position.ToString(), racer.Name }.Concat(racer.Laps.Select(lap => lap.ToString("0.00"))).ToArray()));
            }
            return Table(rows, csv);
        }

        private static string Table(List<string[]> rows, bool csv)
        {
            // Text pads each field to 12 characters and trims the row's end, so columns line up
            // while fields are shorter than 12. CSV joins the fields as they are. Every row, the
            // last included, ends in a newline.
            return string.Join(Environment.NewLine, rows.Select(row => csv
                ? string.Join(",", row)
                : string.Join(" ", row.Select(field => field.PadRight(12))).TrimEnd())) + Environment.NewLine;
        }
    }
}
