using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Infragistics.Portable
{
    /// <summary>
    /// Runs animation ticks on the Windows Forms UI thread of the container's host, with a
    /// Windows Forms timer.
    /// </summary>
    public class WFExecutionContext
    {
        public WFExecutionContext(ComponentContainer container)
        {
            this.Container = container;
        }

        public ComponentContainer Container { get; private set; }

        /// <summary>
        /// Calls tick every intervalMilliseconds until the returned handle is disposed.
        /// </summary>
        public IDisposable StartTicks(int intervalMilliseconds, Action tick)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, intervalMilliseconds) };
            timer.Tick += (s, e) => tick();
            timer.Start();
            return timer;
        }
    }

    /// <summary>
    /// The execution context that animations of the process tick on: the last one set.
    /// </summary>
    public class GlobalAnimationState
    {
        private static readonly GlobalAnimationState _instance = new GlobalAnimationState();

        public static GlobalAnimationState Instance { get { return _instance; } }

        public WFExecutionContext ExecutionContext { get; private set; }

        public void SetExecutionContext(WFExecutionContext context)
        {
            this.ExecutionContext = context;
        }
    }

    /// <summary>
    /// Moves TransitionProgress from one value to another over IntervalMilliseconds, through
    /// EasingFunction when one is set, raising PropertyChanged at each tick; the last tick
    /// reaches the end value exactly. Without an execution context to tick on, Start goes to the
    /// end at once.
    /// </summary>
    public class DoubleAnimator : INotifyPropertyChanged
    {
        private const int TickMilliseconds = 15;

        private readonly double _from;
        private readonly double _to;
        private readonly Stopwatch _clock = new Stopwatch();
        private IDisposable _ticks;
        private long _lastTickMilliseconds;

        public DoubleAnimator(double from, double to, int intervalMilliseconds)
        {
            this._from = from;
            this._to = to;
            this.IntervalMilliseconds = intervalMilliseconds;
            this.TransitionProgress = from;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int IntervalMilliseconds { get; set; }

        public EasingFunctionHandler EasingFunction { get; set; }

        public double TransitionProgress { get; private set; }

        /// <summary>
        /// True when a tick is due that has not run yet.
        /// </summary>
        public bool NeedsFlush
        {
            get { return this.AnimationActive() && this._clock.ElapsedMilliseconds - this._lastTickMilliseconds >= TickMilliseconds; }
        }

        public bool AnimationActive()
        {
            return this._ticks != null;
        }

        public void Start()
        {
            this.Stop();
            WFExecutionContext context = GlobalAnimationState.Instance.ExecutionContext;
            if (context == null || this.IntervalMilliseconds <= 0)
            {
                this.Report(this._to);
                return;
            }
            this._lastTickMilliseconds = 0;
            this._clock.Restart();
            this._ticks = context.StartTicks(TickMilliseconds, this.Tick);
        }

        public void Stop()
        {
            if (this._ticks != null)
            {
                this._ticks.Dispose();
                this._ticks = null;
            }
            this._clock.Stop();
        }

        /// <summary>
        /// Runs the due tick now.
        /// </summary>
        public void Flush()
        {
            if (this.AnimationActive())
            {
                this.Tick();
            }
        }

        private void Tick()
        {
            this._lastTickMilliseconds = this._clock.ElapsedMilliseconds;
            double linear = Math.Min(1.0, this._lastTickMilliseconds / (double)this.IntervalMilliseconds);
            if (linear >= 1.0)
            {
                this.Stop();
                this.Report(this._to);
                return;
            }
            double eased = this.EasingFunction != null ? this.EasingFunction(linear) : linear;
            this.Report(this._from + ((this._to - this._from) * eased));
        }

        private void Report(double progress)
        {
            this.TransitionProgress = progress;
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs("TransitionProgress"));
            }
        }
    }
}
