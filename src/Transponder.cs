using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// The Racers list, keyed by transponder number. It is kept in Racers.txt beside the data
    /// folders, one racer a line: number, name and ARGB colour separated by tabs.
    /// </summary>
    public class Transponder
    {
        private static readonly string fileName = MyFiles.pelrazoPath + "Racers.txt";

        public Dictionary<string, TransponderModel> Transponders = new Dictionary<string, TransponderModel>();

        public Transponder()
        {
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 3)
                    {
                        Transponders[fields[0]] = new TransponderModel
                        {
                            TransponderNum = fields[0],
                            Name = fields[1],
                            backColor = Color.FromArgb(TextHelper.StrToInt(fields[2]))
                        };
                    }
                }
            }
        }

        public void Save()
        {
            File.WriteAllLines(fileName, Transponders.Values.Select(
                racer => racer.TransponderNum + "\t" + racer.Name + "\t" + racer.backColor.ToArgb()));
        }

        /// <summary>
        /// Reads "John Doe,1001234" or "1001234,John Doe" lines; fields after the second are
        /// ignored. A known number takes the new name; a line without a number is skipped.
        /// </summary>
        public void Import(string path)
        {
            // An empty path is a cancelled file dialog.
            if (path == "")
            {
                return;
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("Can't find " + path);
                return;
            }

            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split(',').Select(field => field.Trim()).ToArray();
                if (fields.Length < 2)
                {
                    continue;
                }

                int numberField = fields[0] != "" && TextHelper.IsDigitsOnly(fields[0]) ? 0 : 1;
                string number = fields[numberField];
                string name = fields[1 - numberField];
                if (number == "" || !TextHelper.IsDigitsOnly(number))
                {
                    continue;
                }
                if (number.Length == 4)
                {
                    number = "100" + number;
                }

                if (Transponders.ContainsKey(number))
                {
                    Transponders[number].Name = name;
                }
                else
                {
                    Transponders.Add(number, new TransponderModel { TransponderNum = number, Name = name, backColor = Color.FromArgb(-1) });
                }
            }
        }
    }
}
