using System.Collections.Generic;
using System.Drawing;

namespace LapCounter
{
    /// <summary>
    /// A racer of the running race. ID counts 1, 2, 3… in order of first crossing; time is the
    /// decoder time of its last counted crossing, in seconds.
    /// </summary>
    public class Racer
    {
        public int ID { get; set; }
        public string Transponder { get; set; }
        public string Name { get; set; }
        public Color textColor { get; set; }
        public int position { get; set; }
        /// <summary>
        /// The laps the grid shows: counted laps plus those added by hand.
        /// </summary>
        public int totalLaps => lapNum + addedLaps;
        public int addedLaps { get; set; }
        public int lapNum { get; set; }
        public decimal lapTime { get; set; }
        public decimal bestLap { get; set; }
        public decimal median { get; set; }
        public decimal time { get; set; }
        public int gapLap { get; set; }
        public int gapLapLeader { get; set; }
        public decimal gapTime { get; set; }
        public decimal gapTimeLeader { get; set; }
        public bool finished { get; set; }

        /// <summary>
        /// Every counted lap time, in order.
        /// </summary>
        public List<decimal> Laps { get; } = new List<decimal>();
    }
}
