/*
 * Simulates a decoder for demo mode: a half-second timer emits lap events for up to ten registered
 * transponders, each on its own randomized schedule in demoRandomTime, measured against a
 * stopwatch. ResetDecoderClock restarts that stopwatch and staggers the schedules, and
 * DisconnectEvents unhooks the timer.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LapCounter
{
    public class Demo : IHardware
    {
        public event EventHandler<ComPacketEventArgs> LapCompletedEvent;
        public event EventHandler<EventArgs> TickEvent;

        /// <summary>
        /// Static, so a new Demo replaces the shared timer and DisconnectEvents unhooks only the
        /// one currently stored.
        /// </summary>
        private static System.Timers.Timer aTimer = new System.Timers.Timer();

        private Stopwatch myStopWatch = new Stopwatch();
        private Random rand = new Random();

        private static decimal[] demoRandomTime = new decimal[20];

        int packetnum;

        public Demo()
        {
            // The 1000 ms here is overridden below, so Elapsed fires every 500 ms on a thread-pool
            // thread.
            aTimer = new System.Timers.Timer(1000);

            // Set the Interval to half a second.
            aTimer.Interval = 500;
            aTimer.AutoReset = true;
            aTimer.Enabled = true;
            // Hook up the Elapsed event for the timer.
            aTimer.Elapsed += OnTimedEvent;
            myStopWatch.Start();
        }

        void OnTimedEvent(object source, System.EventArgs e)
        {
            List<string> transponders = new List<string>();
            // Taken in dictionary enumeration order; each number is later used as the dictionary
            // key, so keys must equal TransponderNum.
            foreach (KeyValuePair<string, TransponderModel> transponder in RaceGlobals.myR.Transponders)
            {
                transponders.Add(transponder.Value.TransponderNum);
            }

            int[] waittime = {7000, 6100, 6500, 7300, 2400, 2500, 2600, 2450, 2700, 2200,
                              2900, 2000, 2500, 2600, 2450, 2700, 2200, 2900, 2000, 2100 };
            int[] chance = {100, 90, 80, 70, 5, 50, 40, 10, 10, 10,
                            90, 80, 70, 5, 50, 40, 10, 10, 10, 90,
                            80, 70, 5, 50, 40, 10, 10, 10, };

            Random rnd = new Random();

            decimal seconds = (decimal)myStopWatch.ElapsedMilliseconds / 1000;

            int numberofTransponders = transponders.Count;

            if (numberofTransponders > 10)
            {
                numberofTransponders = 10;
            }

            for (int t = 0; t < numberofTransponders; t++)
            {
                // The reported time is the scheduled time, not the current elapsed time.
                if (seconds > demoRandomTime[t])
                {
                    ComPacketEventArgs newArgs = new ComPacketEventArgs();

                    newArgs.time = demoRandomTime[t].ToString();

                    // For t = 4 this adds 2.400 to 9.499 s, and rnd.Next(5) == 1 adds 1.000 to
                    // 4.999 s more about one time in five; t = 0 has a 1 in 100 chance.
                    demoRandomTime[t] += rnd.Next(waittime[t], 9500) / 1000.0M;

                    if (rnd.Next(chance[t]) == 1)
                    {
                        demoRandomTime[t] += rnd.Next(1000, 5000) / 1000.0M;
                    }
                    newArgs.transponderID = RaceGlobals.myR.Transponders[transponders[t]].TransponderNum;
                    newArgs.hits = rnd.Next(1,16).ToString();
                    newArgs.packetNum = packetnum.ToString();
                    packetnum++;
                    LapCompletedEvent?.Invoke(this, newArgs);// trigger event, and send arguments
                }
            }

        }

        public string AutoSetComPort()
        {
            return "";
        }

        public void CloseComPort()
        {
        }

        public void OpenComPort(string portNum)
        {
            MessageBox.Show("Now in DEMO mode... Use menu>settings to remove Demo mode.");

            //nothing to do here, other than let the program know there is a Demo mode enabled
        }

        public void ResetDecoderClock()
        {
            Array.Clear(demoRandomTime, 0, demoRandomTime.Length);

            decimal seconds = (decimal)myStopWatch.ElapsedMilliseconds / 1000;
            // After the clear every slot is zero, so any positive elapsed time gives each of ten
            // slots a start offset of 0.000 to 0.999 s.
            for (int t = 0; t < 10; t++)
            {
                if (seconds > demoRandomTime[t])
                {
                    demoRandomTime[t] += rand.Next(0, 1000) / 1000.0M;
                }
            }
            myStopWatch.Restart();
        }
        public void DisconnectEvents()
        {         
            aTimer.Elapsed -= OnTimedEvent;
        }

    }
}
