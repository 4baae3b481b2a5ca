using System.IO;
using System.Media;

namespace LapCounter
{
    /// <summary>
    /// A sound file of the sound folder, played asynchronously. A file that isn't there plays
    /// nothing.
    /// </summary>
    public class Wav
    {
        private readonly string path;

        public Wav(string fileName)
        {
            path = MyFiles.mySoundPath + fileName;
        }

        public void Play()
        {
            if (File.Exists(path))
            {
                new SoundPlayer(path).Play();
            }
        }
    }
}
