// Stand-in for WPF's System.Windows.Media.MediaPlayer (PresentationCore), which Mono lacks.
// There is no audio device here: it keeps the state its callers set and plays nothing, so
// MediaEnded is never raised.
using System;

namespace System.Windows.Media
{
    public class MediaPlayer
    {
        public event EventHandler MediaEnded;

        public Uri Source { get; private set; }
        public double Volume { get; set; } = 0.5;
        public bool IsPlaying { get; private set; }

        public void Open(Uri source)
        {
            Source = source;
            IsPlaying = false;
        }

        public void Play() { IsPlaying = Source != null; }
        public void Pause() { IsPlaying = false; }
        public void Stop() { IsPlaying = false; }
    }
}
