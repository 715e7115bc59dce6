using System;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The phone voice keyer: an F-key plays its sound file (.wav) with the PTT keyed (RTS and DTR of the PTT
    ///     port, when one is set) for as long as the recording lasts; F1 repeats after RepeatDelay seconds.
    /// </summary>
    public static class PhoneWaves
    {
        public static string comPortName;
        public static bool PlayingAudioNow;
        public static bool RepeatOn;
        /// <summary>Seconds between the repeats of F1; 0 plays it once.</summary>
        public static double RepeatDelay = 0;
        /// <summary>The sound file (.wav) of F1 … F12; "" when none.</summary>
        public static readonly string[] SoundFiles = new string[12];
        private static SerialPort pttPort = new SerialPort();
        private static SoundPlayer player;
        private static System.Threading.Timer playTimer;
        private static int generation;
        private static readonly object playLock = new object();

        /// <summary>Lets the PTT go and closes its port; nothing happens when it is not open.</summary>
        public static void ClosePort()
        {
            lock (playLock)
            {
                if (pttPort.IsOpen)
                {
                    pttPort.DtrEnable = false;
                    pttPort.RtsEnable = false;
                    pttPort.Close();
                }
            }
        }

        /// <summary>Stops the playing (and the repeats) and lets the PTT go.</summary>
        public static void AudioStop()
        {
            lock (playLock)
            {
                generation++;
                RepeatOn = false;
                playTimer?.Dispose();
                playTimer = null;
                player?.Stop();
                player = null;
                SetPTT(false);
                PlayingAudioNow = false;
            }
        }

        /// <summary>An F-key in phone mode plays its sound file; F1 repeats. Other keys do nothing.</summary>
        public static void ProcessPHFKeys(string fKey, Form f, Label smallDialogue)
        {
            int index;
            if (fKey == null || !fKey.StartsWith("F") || !int.TryParse(fKey.Substring(1), out index) || index < 1 || index > SoundFiles.Length)
            {
                return;
            }
            string file = SoundFiles[index - 1];
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            AudioStop();
            if (!File.Exists(file))
            {
                ShowText(smallDialogue, "Sound file not found: " + file);
                return;
            }
            RepeatOn = fKey == "F1";
            int myGeneration;
            lock (playLock)
            {
                myGeneration = generation;
            }
            Play(file, fKey, smallDialogue, myGeneration);
        }

        private static void Play(string file, string fKey, Label smallDialogue, int myGeneration)
        {
            lock (playLock)
            {
                if (myGeneration != generation)
                {
                    return;
                }
                int ms;
                try
                {
                    ms = WaveDurationMs(file);
                    player = new SoundPlayer(file);
                    player.Load();
                }
                catch (Exception ex)
                {
                    player = null;
                    RepeatOn = false;
                    ShowText(smallDialogue, "Cannot play " + file + ": " + ex.Message);
                    return;
                }
                SetPTT(true);
                player.Play();
                PlayingAudioNow = true;
                ShowText(smallDialogue, "Playing " + fKey + ": " + Path.GetFileName(file));
                playTimer?.Dispose();
                playTimer = new System.Threading.Timer(s => Played(file, fKey, smallDialogue, myGeneration), null, ms, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>The recording has run out: the PTT goes, and a repeating F1 starts again after the delay.</summary>
        private static void Played(string file, string fKey, Label smallDialogue, int myGeneration)
        {
            lock (playLock)
            {
                if (myGeneration != generation)
                {
                    return;
                }
                player?.Stop();
                player = null;
                SetPTT(false);
                PlayingAudioNow = false;
                if (!RepeatOn || RepeatDelay <= 0)
                {
                    RepeatOn = false;
                    ShowText(smallDialogue, null);
                    return;
                }
                playTimer?.Dispose();
                playTimer = new System.Threading.Timer(s => Play(file, fKey, smallDialogue, myGeneration), null, Convert.ToInt32(RepeatDelay * 1000), System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>How long a .wav file plays (its data bytes over its bytes a second), in ms.</summary>
        public static int WaveDurationMs(string file)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
            {
                if (new string(r.ReadChars(4)) != "RIFF")
                {
                    throw new InvalidDataException("not a .wav file");
                }
                r.ReadInt32();
                r.ReadChars(4);
                int byteRate = 0;
                while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                {
                    string id = new string(r.ReadChars(4));
                    int size = r.ReadInt32();
                    if (id == "fmt ")
                    {
                        r.ReadInt32();
                        byteRate = r.ReadInt32();
                        r.BaseStream.Seek(size - 8 + (size & 1), SeekOrigin.Current);
                    }
                    else if (id == "data" && byteRate > 0)
                    {
                        return (int)(size * 1000L / byteRate);
                    }
                    else
                    {
                        r.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                }
            }
            throw new InvalidDataException("not a .wav file");
        }

        /// <summary>Keys (RTS and DTR up) or unkeys the PTT port, opening it the first time; nothing without a port.</summary>
        private static void SetPTT(bool on)
        {
            if (string.IsNullOrEmpty(comPortName))
            {
                return;
            }
            try
            {
                if (!pttPort.IsOpen)
                {
                    if (!on)
                    {
                        return;
                    }
                    pttPort = new SerialPort(comPortName);
                    pttPort.Open();
                }
                pttPort.RtsEnable = on;
                pttPort.DtrEnable = on;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Shows a line in the small dialogue (hides it for null), from any thread.</summary>
        private static void ShowText(Label smallDialogue, string text)
        {
            if (smallDialogue == null || smallDialogue.IsDisposed)
            {
                return;
            }
            Action show = () =>
            {
                smallDialogue.Text = text ?? "";
                smallDialogue.Visible = text != null;
            };
            if (smallDialogue.InvokeRequired)
            {
                if (smallDialogue.IsHandleCreated)
                {
                    smallDialogue.BeginInvoke(show);
                }
            }
            else
            {
                show();
            }
        }
    }
}
