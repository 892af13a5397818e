// Stands in for the movie player behind m_Playback (the Sonic library, Sonic.Playback): it keeps
// the movie's clock. Position, in 100 ns units, advances with the clock while playing, holds while
// paused, returns to 0 on Stop and can be set. Sound output is a device and is left out.
using System.Diagnostics;

namespace Sonic
{
    public class Playback
    {
        readonly Stopwatch clock = new Stopwatch();
        long from;

        public string FileName { get; set; }

        public long Position
        {
            get { return from + clock.Elapsed.Ticks; }
            set
            {
                from = value;
                if (clock.IsRunning) clock.Restart(); else clock.Reset();
            }
        }

        public void Start() { clock.Start(); }

        public void Pause() { clock.Stop(); }

        public void Stop() { clock.Reset(); from = 0; }
    }
}
