// Stand-in for the phone's UI dispatcher: one queue that any thread may post to, and timers on a
// clock that moves only when the host (or a test) pumps it.
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        internal static readonly Dispatcher Main = new Dispatcher();

        readonly Queue<Action> queue = new Queue<Action>();
        internal readonly List<DispatcherTimer> Timers = new List<DispatcherTimer>();

        Dispatcher() { }

        /// <summary>The dispatcher's clock: how much time the pumps have let pass.</summary>
        internal TimeSpan Now { get; private set; }

        public void BeginInvoke(Action a)
        {
            lock (queue) {
                queue.Enqueue(a);
            }
        }

        /// <summary>
        /// Stand-in member: lets the given time pass on the UI thread. Posted work runs at once;
        /// timers fire in order as the clock reaches them.
        /// </summary>
        public void Pump(TimeSpan span)
        {
            var end = Now + span;
            while (true) {
                RunQueued();
                var next = Timers.Where(t => t.Due <= end).OrderBy(t => t.Due).FirstOrDefault();
                if (next == null) break;
                if (next.Due > Now) Now = next.Due;
                Run(next.Fire);
            }
            Now = end;
        }

        void RunQueued()
        {
            while (true) {
                Action next;
                lock (queue) {
                    if (queue.Count == 0) return;
                    next = queue.Dequeue();
                }
                Run(next);
            }
        }

        // An exception escaping posted work goes to Application.UnhandledException; unhandled, it
        // ends the pump as it would end the app.
        static void Run(Action work)
        {
            try {
                work();
            }
            catch (Exception e) {
                if (!Application.Handle(e)) throw;
            }
        }
    }

    public class DispatcherTimer
    {
        TimeSpan interval;

        public TimeSpan Interval {
            get { return interval; }
            set {
                interval = value;
                if (IsEnabled) Due = Dispatcher.Main.Now + value;
            }
        }

        public bool IsEnabled { get; private set; }
        public event EventHandler Tick;
        internal TimeSpan Due { get; private set; }

        public void Start()
        {
            Due = Dispatcher.Main.Now + interval;
            if (!IsEnabled) Dispatcher.Main.Timers.Add(this);
            IsEnabled = true;
        }

        public void Stop()
        {
            IsEnabled = false;
            Dispatcher.Main.Timers.Remove(this);
        }

        internal void Fire()
        {
            var firedAt = Due;
            if (Tick != null) Tick(this, EventArgs.Empty);
            if (IsEnabled && Due == firedAt) Due = Dispatcher.Main.Now + interval;
        }
    }
}
