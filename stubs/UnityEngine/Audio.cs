// Stand-in for Unity's UnityEngine: AudioSource, AudioClip, AudioListener (no sound; play state follows Time).
using System;

namespace UnityEngine
{

    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        float[] data;
        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public float length => frequency > 0 ? samples / (float)frequency : 0;
        internal static AudioClip Make(string name, int samples, int channels, int frequency) => new AudioClip { name = name, samples = samples, channels = Math.Max(1, channels), frequency = frequency };
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => Make(name, lengthSamples, channels, frequency);
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback reader) => Create(name, lengthSamples, channels, frequency, stream, reader, null);
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback reader, PCMSetPositionCallback setPos)
        {
            var c = Make(name, lengthSamples, channels, frequency);
            if (reader != null) { c.data = new float[lengthSamples * c.channels]; reader(c.data); }
            setPos?.Invoke(0);
            return c;
        }
        public bool SetData(float[] d, int offset)
        {
            if (data == null) data = new float[samples * channels];
            Array.Copy(d, 0, data, offset * channels, Math.Max(0, Math.Min(d.Length, data.Length - offset * channels))); return true;
        }
        // Reads the RIFF/WAVE header: format chunk for channels/rate/bits, data chunk size for the sample count.
        internal static AudioClip FromWav(string name, byte[] b)
        {
            int ch = 1, rate = 44100, bits = 16, dataLen = 0;
            for (int i = 12; i + 8 <= b.Length;)
            {
                string id = System.Text.Encoding.ASCII.GetString(b, i, 4); int len = BitConverter.ToInt32(b, i + 4);
                if (id == "fmt " && i + 24 <= b.Length) { ch = BitConverter.ToInt16(b, i + 10); rate = BitConverter.ToInt32(b, i + 12); bits = BitConverter.ToInt16(b, i + 22); }
                else if (id == "data") { dataLen = Math.Min(len, b.Length - i - 8); break; }
                i += 8 + len + (len & 1);
            }
            return Make(name, dataLen / Math.Max(1, ch * bits / 8), ch, rate);
        }
    }

    public partial class AudioSource : Behaviour
    {
        bool playing, paused; double startedAt; float pausedAt;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;
        public float pitch { get; set; } = 1;
        public bool loop { get; set; }
        public int priority { get; set; } = 128;
        /// <summary>
        /// A pitch of 0 is treated as 1 and a negative pitch as its magnitude, so time always runs
        /// forward; Unity plays backward for a negative pitch.
        /// </summary>
        float P => pitch == 0 ? 1 : Math.Abs(pitch);
        float Elapsed => (float)(Time.t - startedAt) * P;
        public float time
        {
            get { if (paused) return pausedAt; if (!isPlaying || clip == null) return 0; var e = Elapsed; return loop && clip.length > 0 ? e % clip.length : e; }
            set { if (paused) pausedAt = value; else startedAt = Time.t - value / P; }
        }
        public bool isPlaying
        {
            get
            {
                if (!playing || paused) return false;
                if (!loop && (clip == null || Elapsed >= clip.length)) playing = false;
                return playing;
            }
        }
        public void Play() { if (paused) { paused = false; startedAt = Time.t - pausedAt / P; playing = true; return; } playing = true; startedAt = Time.t; }
        /// <summary>
        /// The delay argument is ignored and playback starts at once, whereas Unity delays the
        /// start.
        /// </summary>
        public void Play(ulong delay) => Play();
        public void Stop() { playing = false; paused = false; }
        public void Pause() { if (playing && !paused) { pausedAt = time; paused = true; } }
    }

    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1;
        public static bool pause { get; set; }
    }
}
