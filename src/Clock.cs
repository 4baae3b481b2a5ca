/*
 * Holds a process-wide race clock as static state: ticker steps Ticks by Direction and always
 * increments TicksUp, and TicksToMMSS renders Ticks.
 */
using System;

namespace LapCounter
{
    public static class Clock
    {
        public enum eDirection
        {
            up = 1,
            down = -1
        }
        public static eDirection Direction { get; set; }
        public static int Ticks { get; set; }
        public static int TicksUp { get; set; }

        public static string TicksToMMSS()
        {
            // Ticks is read as seconds, so 3725 gives 1:02:05.
            TimeSpan t = TimeSpan.FromSeconds(Ticks);

            return string.Format("{0:D1}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
        }
        public static void ticker()
        {
            Ticks += (int)Direction;
            TicksUp++;
        }

    }
}
