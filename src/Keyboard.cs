/*
 * Lets digit keys on the main form stand in for a decoder: pressing 0–9 raises a lap event for the
 * transponder at that position, timed by a stopwatch started at construction and restarted by
 * ResetDecoderClock. The port methods only show a notice or return empty, and DisconnectEvents
 * removes the key handler.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LapCounter
{
    public class Keyboard : IHardware
    {
        public event EventHandler<ComPacketEventArgs> LapCompletedEvent;
        public event EventHandler<EventArgs> TickEvent;

        private Stopwatch myStopWatch = new Stopwatch();
        private Random rand = new Random();

        private List<string> transponders = new List<string>();
        int packetnum;

        /// <summary>
        /// RaceGlobals.FrmMain must already be set, since the handler is attached to it here.
        /// </summary>
        public Keyboard()
        {                       
            // Hook up the KeyDown button for the form
            RaceGlobals.FrmMain.KeyDown += OnKeyDownEvent;
            
            myStopWatch.Start();
        }

        void OnKeyDownEvent(object sender, KeyEventArgs e)
        {
            int key = -1;
            // The numeric keypad digits and the top-row digits both map to 0–9, and any other key
            // is ignored.
            if(e.KeyValue >= (int)Keys.NumPad0 && e.KeyValue <= (int)Keys.NumPad9)
            {
                key = e.KeyValue - (int)Keys.NumPad0;
            }
            else if(e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9)
            {
                key = e.KeyValue - (int)Keys.D0;
            }

            if(key >= 0)
            {
                TriggerLapCount(key);
            }            
        }

        void TriggerLapCount(int key)
        {           
            // Rebuilt on each key press, so it reflects transponders added or removed since the
            // last press, in dictionary enumeration order.
            transponders.Clear();
            foreach (KeyValuePair<string, TransponderModel> transponder in RaceGlobals.myR.Transponders)
            {
                transponders.Add(transponder.Value.TransponderNum);
            }                      

            // For example, 12345 ms since the last restart gives a time of 12.345.
            decimal seconds = (decimal)myStopWatch.ElapsedMilliseconds / 1000;

            ComPacketEventArgs newArgs = new ComPacketEventArgs();

            newArgs.time = seconds.ToString();

            // Key 3 selects the fourth transponder; a key at or past the count, such as 5 with
            // three transponders, raises nothing and leaves packetnum unchanged.
            if (key < transponders.Count && transponders[key] != null)
            {                
                // The list holds TransponderNum values used as dictionary keys, so each key must
                // equal its transponder's TransponderNum.
                newArgs.transponderID = RaceGlobals.myR.Transponders[transponders[key]].TransponderNum;
                newArgs.hits = rand.Next(1, 16).ToString();
                newArgs.packetNum = packetnum.ToString();
                packetnum++;
                LapCompletedEvent?.Invoke(this, newArgs);// trigger event, and send arguments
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
            MessageBox.Show("Now in Keyboard(0-9) mode... Use menu>settings to remove Keyboard mode.");

            //nothing to do here, other than let the program know there is a hardware mode enabled
        }

        public void ResetDecoderClock()
        {
            myStopWatch.Restart();
        }
        public void DisconnectEvents()
        {
            RaceGlobals.FrmMain.KeyDown -= OnKeyDownEvent;
        }
    }
}
