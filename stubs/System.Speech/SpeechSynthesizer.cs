// Stand-in for the framework's System.Speech, which Mono does not have: only the members that
// SpeakText calls, speaking through Debian's espeak-ng.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private Process speaking;

        public void SpeakAsync(string textToSpeak)
        {
            // This stub stops any speech still running, whereas System.Speech's SpeakAsync queues
            // new text behind it.
            SpeakAsyncCancelAll();
            try
            {
                speaking = Process.Start(new ProcessStartInfo("espeak-ng", "\"" + textToSpeak.Replace("\"", "") + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                });
            }
            catch (ComponentModel.Win32Exception)
            {
                speaking = null;
            }
        }

        public void SpeakAsyncCancelAll()
        {
            if (speaking != null && !speaking.HasExited)
            {
                speaking.Kill();
            }
            speaking = null;
        }

        public void Dispose()
        {
            SpeakAsyncCancelAll();
        }
    }
}
