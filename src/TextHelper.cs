/*
 * Static helpers for number parsing, colour conversion and text padding.
 */
using System;
using System.Drawing;

namespace LapCounter
{
    public class TextHelper
    {
        public static int StrToInt(string str)
        {
            // Null, non-numeric or out-of-range input all yield 0.
            if (Int32.TryParse(str, out int output))
            {
                return output;
            }
            else
            {              
                return 0;
            }
        }

        public static Color RecommendForeColor(Color c)
        {
            const int Threshold = 140;
            // Yellow (255,255,0) scores about 226 and gets black text; pure blue scores about 29
            // and gets white.
            double luminance = c.R * 0.299 + c.G * 0.587 + c.B * 0.114;
            return luminance > Threshold ? Color.Black : Color.White;
        }

        public static string HexConverter(Color c)
        {
            // Orange (255,128,0) gives #FF8000.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        public static string RGBConverter(Color c)
        {
            return "RGB(" + c.R.ToString() + "," + c.G.ToString() + "," + c.B.ToString() + ")";
        }

        public static bool IsDigitsOnly(string str)
        {
            // An empty string returns true.
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        public static string PadBoth(string source, int length)
        {
            int spaces = length - source.Length;
            // For abc and length 8: five spaces, a left pad to 5 gives two leading and three
            // trailing spaces; a source longer than length stays unchanged.
            int padLeft = spaces / 2 + source.Length;
            return source.PadLeft(padLeft).PadRight(length);
        }
    }
}
