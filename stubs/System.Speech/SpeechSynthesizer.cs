// Stand-in for the Windows speech synthesizer (System.Speech.Synthesis), which Mono does not have.
// It speaks nothing: each text is written as a line "Voce: <text>" to standard output, and the one
// installed voice is of the current culture (LANG=it_IT.UTF-8 gives the it-IT voice Nim looks for).
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, CultureInfo culture) { Name = name; Culture = culture; }
        public string Name { get; private set; }
        public CultureInfo Culture { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info) { VoiceInfo = info; }
        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class SpeechSynthesizer
    {
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            return Array.AsReadOnly(new[] { new InstalledVoice(new VoiceInfo("Voce " + culture.Name, culture)) });
        }

        public void SelectVoice(string name)
        {
            foreach (InstalledVoice voice in GetInstalledVoices())
                if (voice.VoiceInfo.Name == name) return;
            throw new ArgumentException("Nessuna voce installata con questo nome: " + name);
        }

        public void SetOutputToDefaultAudioDevice() { }

        public void SpeakAsync(string textToSpeak) { Speak(textToSpeak); }

        public void Speak(string textToSpeak)
        {
            if (textToSpeak.Length > 0) Console.WriteLine("Voce: " + textToSpeak);
        }

        // Speech is written at once, so nothing is ever left queued to cancel.
        public void SpeakAsyncCancelAll() { }
    }
}
