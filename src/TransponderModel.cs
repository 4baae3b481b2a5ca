using System.Drawing;

namespace LapCounter
{
    /// <summary>
    /// One racer of the Racers list: its transponder number, name and row colour.
    /// </summary>
    public class TransponderModel
    {
        public string TransponderNum { get; set; }
        public string Name { get; set; }
        public Color backColor { get; set; }
    }
}
