// Stand-in for MicroLibrary.MicroTimer, an outside microsecond timer that no registry serves.
// A small working replacement: a periodic timer on its own background thread.
using System;
using System.Diagnostics;
using System.Threading;

namespace MicroLibrary
{
    public class MicroTimerEventArgs : EventArgs
    {
    }

    public class MicroTimer
    {
        public delegate void MicroTimerElapsedEventHandler(object sender, MicroTimerEventArgs timerEventArgs);
        public event MicroTimerElapsedEventHandler MicroTimerElapsed;

        private long interval = 1000;
        private volatile int generation;
        private Thread thread;

        /// <summary>Period in microseconds.</summary>
        public long Interval
        {
            get { return Interlocked.Read(ref interval); }
            set { Interlocked.Exchange(ref interval, Math.Max(1, value)); }
        }

        public void Start()
        {
            int gen = Interlocked.Increment(ref generation);
            Thread t = new Thread(() => Run(gen));
            t.IsBackground = true;
            t.Priority = ThreadPriority.Highest;
            thread = t;
            t.Start();
        }

        /// <summary>Stops the timer; may be called from inside the handler, it does not wait.</summary>
        public void Stop()
        {
            Interlocked.Increment(ref generation);
        }

        /// <summary>Stops the timer and waits until a handler that is running has returned.</summary>
        public void StopAndWait()
        {
            Stop();
            Thread t = thread;
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        private void Run(int gen)
        {
            Stopwatch sw = Stopwatch.StartNew();
            long next = Interval;
            while (gen == generation)
            {
                long now = sw.ElapsedTicks * 1000000L / Stopwatch.Frequency;
                long wait = next - now;
                if (wait > 2000) Thread.Sleep((int)(wait / 1000) - 1);
                else if (wait > 0) Thread.SpinWait(50);
                else
                {
                    if (gen != generation) break;
                    MicroTimerElapsed?.Invoke(this, new MicroTimerEventArgs());
                    next += Interval;
                    if (next < now) next = now + Interval;
                }
            }
        }
    }
}
