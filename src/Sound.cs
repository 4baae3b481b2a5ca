namespace LapCounter
{
    /// <summary>
    /// Held by the main window; the sounds themselves are the Wav objects in RaceGlobals.
    /// </summary>
    public class Sound
    {
    }
}
