using System;
using System.Globalization;
using System.IO;
using System.Threading;
using LapCounter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LapCounter.Tests
{
    /// <summary>
    /// A decoder the test drives: each Pass is a transponder crossing the line at a time.
    /// </summary>
    public class LapSource : IHardware
    {
        public event EventHandler<ComPacketEventArgs> LapCompletedEvent;
        public event EventHandler<EventArgs> TickEvent;

        public string AutoSetComPort() { return ""; }
        public void CloseComPort() { }
        public void OpenComPort(string portNum) { }
        public void DisconnectEvents() { }
        public void ResetDecoderClock() { }

        public void Pass(string transponder, decimal time)
        {
            LapCompletedEvent?.Invoke(this, new ComPacketEventArgs { transponderID = transponder, time = time.ToString(CultureInfo.CurrentCulture), hits = "1" });
        }
    }

    /// <summary>
    /// Builds the race the way the main window does: a first Race for frmSound to subscribe to,
    /// then the Race that runs. The racers store and data folders live under a test HOME.
    /// </summary>
    public static class TestRace
    {
        public static LapSource Source;

        public static Race Start(eRaceType type, int laps = 3, int seconds = 60)
        {
            MyFiles.CreateDir();
            if (RaceGlobals.frmSound == null)
            {
                RaceGlobals.myR = new Transponder();
                RaceGlobals.myrace2 = new Race();
                RaceGlobals.frmSound = new frmSound();
            }
            // Without a message loop the race handles laps on the thread they arrive on.
            SynchronizationContext.SetSynchronizationContext(null);
            RaceGlobals.com = Source = new LapSource();
            MySettings.RaceType = type;
            MySettings.NumberOfLaps = laps;
            MySettings.MinimumLapTime = 0;
            MySettings.Time = seconds;
            RaceGlobals.myrace2 = new Race();
            RaceGlobals.myrace2.Start();
            return RaceGlobals.myrace2;
        }

        /// <summary>
        /// What the speech stand-in says while the action runs.
        /// </summary>
        public static string Spoken(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter spoken = new StringWriter();
            Console.SetOut(spoken);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return spoken.ToString();
        }
    }
}
