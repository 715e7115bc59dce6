using System.Speech.Synthesis;

namespace ZalleDor
{
    /// <summary>Text to speech (through stubs/System.Speech, which speaks with espeak-ng).</summary>
    public class SpeakText
    {
        private static readonly SpeechSynthesizer synthesizer = new SpeechSynthesizer();

        /// <summary>Starts speaking the text and returns at once; new text cuts off what is still being spoken.</summary>
        public void SpeakASynchronously(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return;
            lock (synthesizer)
            {
                synthesizer.SpeakAsync(text);
            }
        }
    }
}
