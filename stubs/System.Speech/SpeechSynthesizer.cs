// Stand-in for System.Speech.Synthesis, which Mono does not have. It speaks by writing each text
// it is given as one line on standard output; its one voice is that output.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine(textToSpeak);
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return new List<InstalledVoice> { new InstalledVoice() }.AsReadOnly();
        }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; } = new VoiceInfo();
    }

    public class VoiceInfo
    {
        public string Description { get; } = "Standard output";
    }
}
