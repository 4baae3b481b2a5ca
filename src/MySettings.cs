/*
 * Holds the race configuration as process-wide static properties grouped into nested classes;
 * nothing here loads or saves them, so each value keeps its type default until set.
 */
namespace LapCounter
{
   public static class MySettings 
    {

        public static eRaceType RaceType { get; set; }

        public static int NumberOfLaps { get; set; }
        public static int Time { get; set; }

        public static decimal MinimumLapTime { get; set; }

        public static class Announcer
        {
            /// <summary>
            /// Each flag here and in Sound is a separate switch, read independently.
            /// </summary>
            public static bool NewLeader { get; set; }
            public static bool BestLap { get; set; }
            public static bool PersonalBest { get; set; }
            public static bool PositionChange { get; set; }
            public static bool LapTime { get; set; }
        }

        public static class Sound
        {
            public static bool EveryLap { get; set; } 
            public static bool BestLap { get; set; }
            public static bool PersonalBest { get; set; }
        }

        public static class Setting
        {
            public static bool Demo { get; set; }
        }

        public static class Options
        {
            public static int CountDownTimer { get; set; }
        }
    }   
}
