// Stand-in for NAudio.WinForms' WaveOut (the package is not served here): the waveOut output of
// NAudio.WinMM, whose callbacks come on its own thread.
namespace NAudio.Wave
{
    /// <summary>
    /// waveOut playback; everything is handed on to WaveOutEvent.
    /// </summary>
    public class WaveOut : WaveOutEvent
    {
    }
}
